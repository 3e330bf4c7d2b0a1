/*
 * Keeps the waiting text as a compile-time constant for the components.
 */
namespace zenriTec.Razor.Components.Properties
{
    internal static class Resources
    {
        internal const string please_wait_ = "Please wait...";
    }
}
