/*
 * Defines the result a dialog closes with; None is its only value.
 */
namespace zenriTec.Razor.Components.Enums
{
    public enum DialogResult
    {
        None
    }
}
