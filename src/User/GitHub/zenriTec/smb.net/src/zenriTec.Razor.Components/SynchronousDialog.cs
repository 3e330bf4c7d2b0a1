/*
 * Serves as a base for Blazor components that toggle their own visibility. Show and Close set a
 * protected flag and then call StateHasChanged.
 */
using zenriTec.Razor.Components.Enums;
using Microsoft.AspNetCore.Components;

namespace zenriTec.Razor.Components
{
    /// <summary>
    /// Dialog that stays open until it's closed.
    /// </summary>
    public abstract class SynchronousDialog : ComponentBase
    {
        protected bool Visibility { get; private set; }

        public virtual void Show()
        {
            Visibility = true;
            // Without this re-render, the markup keeps its old visibility until something else
            // triggers a render.
            StateHasChanged();
        }

        public void Close(DialogResult result)
        {
            Visibility = false;
            StateHasChanged();
        }
    }
}
