/*
 * A file-based bUnit script renders a WaitSpinner and runs one show/hide cycle. It checks that
 * showing gives the wait text without a close button, that hiding empties the markup, and that the
 * events fire in order.
 */
#:package bunit@2.15.2
#:package xunit.v3@3.2.2
#:project ../src/User/GitHub/zenriTec/smb.net/src/zenriTec.Razor.Components

using Bunit;
using System.Threading.Tasks;
using Xunit;

namespace zenriTec.Razor.Components.Tests
{
    public class WaitSpinnerTests : BunitContext
    {
        [Fact]
        public async Task ShowThenHide()
        {
            var events = "";
            var spinner = Render<WaitSpinner>();
            var dialog = spinner.Instance;
            dialog.OnShow += (_, _) => events += "show ";
            dialog.OnHide += (_, _) => events += "hide";

            // InvokeAsync runs the call on the renderer's dispatcher, where Blazor requires state
            // changes to happen.
            await spinner.InvokeAsync(dialog.Show);
            Assert.Contains("Please wait...", spinner.Markup);
            Assert.DoesNotContain("btn-close", spinner.Markup);

            await spinner.InvokeAsync(dialog.Hide);
            Assert.Empty(spinner.Markup);
            Assert.Equal("show hide", events);
        }
    }
}
