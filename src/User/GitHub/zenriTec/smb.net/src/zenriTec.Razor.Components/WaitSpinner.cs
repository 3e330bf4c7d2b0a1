/*
 * Shows a modal with a centred spinning indicator and no close button, bound to the inherited
 * Visibility. Show raises OnShow before the base dialog is shown, and Hide closes the dialog with
 * DialogResult.None before raising OnHide.
 */
using zenriTec.Razor.Components.Enums;
using zenriTec.Razor.Components.Properties;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;

namespace zenriTec.Razor.Components
{
    /// <summary>
    /// Dialog with circular animation until it's closed.
    /// </summary>
    public class WaitSpinner : SynchronousDialog
    {
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<zenriTec.Razor.Components.Templates.ModalTemplate>(0);
            __builder.AddAttribute(1, "Visibility", Visibility);
            __builder.AddAttribute(2, "Title", Resources.please_wait_);
            // With the close button hidden, the modal offers no close control of its own, so code
            // normally ends it through Hide.
            __builder.AddAttribute(3, "ShowCloseButton", false);
            __builder.AddAttribute(4, "Content", (RenderFragment)((__builder2) => { __builder2.AddMarkupContent(5, "<div class=\"text-center\"><div class=\"spinner-border\" style=\"width: 4rem; height: 4rem;\" role=\"status\"></div></div>"); }
            ));
            __builder.CloseComponent();
        }

        /// <summary>
        /// Triggered at beginning of Show method.
        /// </summary>
        public event EventHandler OnShow;

        /// <summary>
        /// Triggered at ending of Hide method.
        /// </summary>
        public event EventHandler OnHide;

        public override void Show()
        {
            // Handlers run before base.Show is called.
            OnShow?.Invoke(this, EventArgs.Empty);
            base.Show();
        }

        public void Hide()
        {
            // OnHide is raised only after Close returns, so handlers run once the close has been
            // requested.
            this.Close(DialogResult.None);
            OnHide?.Invoke(this, EventArgs.Empty);
        }
    }
}
