/*
 * Each test builds a TabControlEx, fills it with pages that all carry a close button, and for
 * mouse tests hosts it on a shown form that is painted once so every visible header gets its
 * TabRectangle. Clicks are then sent to points computed from those rectangles, and the asserts
 * read SelectedItem, page visibility and parenting back from the control. Closing a page goes
 * through the RemovedTabPage event, and the test's handler does the actual removal from Tabs.
 * Selection after removal is checked without any form, since it depends on the Tabs collection
 * alone.
 */
using System.Drawing;
using System.Windows.Forms;
using WindowsControls.TabControl;
using TabPage = WindowsControls.TabControl.TabPage;
using Xunit;

namespace Telrozo.Tests
{
    /// <summary>
    /// The tab control that holds the opened screens: headers laid out while painting, selected
    /// and closed by the mouse, pages taken out by the host. Runs under a display (Xvfb).
    /// </summary>
    public class GarriLioTabControlTests
    {
        /// <summary>
        /// Turning on CloseButton gives each header the close icon that the first test clicks.
        /// </summary>
        static TabPage Page(string text)
        {
            TabPage page = new TabPage();
            page.Text = text;
            page.CloseButton = true;
            return page;
        }

        /// <summary>
        /// The form's client width equals the control's width, so the headers have exactly
        /// tabs.Width to lay out in. The Paint call is what fills each TabRectangle; the caller
        /// owns the returned form and must dispose it.
        /// </summary>
        static Form Host(TabControlEx tabs, params TabPage[] pages)
        {
            Form form = new Form();
            form.ClientSize = new Size(tabs.Width, 300);
            tabs.Height = 300;
            tabs.Tabs.AddRange(pages);
            form.Controls.Add(tabs);
            form.Show();
            GarriLioConsoleTests.Paint(form);
            return form;
        }

        [Fact]
        public void PressingAHeaderSelectsItsPageAndItsCloseIconLetsTheHostRemoveIt()
        {
            TabControlEx tabs = new TabControlEx();
            tabs.Width = 600;
            TabPage first = Page("Modules"), second = Page("Users");
            using (Host(tabs, first, second))
            {
                // The control raises this event when the close icon is pressed; Tabs.Count drops
                // only because this handler removes the sender.
                tabs.RemovedTabPage += delegate (object sender, System.EventArgs e) { tabs.Tabs.Remove((TabPage)sender); };

                // An offset of 10,8 lands inside the header but well away from its right edge,
                // where the close icon sits.
                GarriLioConsoleTests.Press(tabs, new Point(second.TabRectangle.X + 10, second.TabRectangle.Y + 8));
                Assert.Same(second, tabs.SelectedItem);
                Assert.True(second.Visible);
                Assert.NotNull(second.Parent);

                // The header is copied before the click so the point is taken from the layout as
                // it was when pressed.
                Rectangle header = second.TabRectangle;
                // 26 pixels in from the header's right edge hits the close icon rather than the
                // header body.
                GarriLioConsoleTests.Press(tabs, new Point(header.Right - 26, header.Y + 8));
                Assert.Equal(1, tabs.Tabs.Count);
                Assert.Same(first, tabs.SelectedItem);
                Assert.True(first.Visible);
                // After removal the remaining page is the control's first child, and the closed
                // page has been detached.
                Assert.Same(first.Parent, tabs.Controls[0]);
                Assert.Null(second.Parent);
            }
        }

        [Fact]
        public void WithTheFadeAnimationPressingAHeaderShowsItsPage()
        {
            TabControlEx tabs = new TabControlEx();
            tabs.Width = 600;
            // Under Fade, the new page must already be visible and the old one hidden right after
            // the press, with no wait for the animation.
            tabs.AnimationMode = AnimationMode.Fade;
            TabPage first = Page("Modules"), second = Page("Users");
            using (Host(tabs, first, second))
            {
                GarriLioConsoleTests.Press(tabs, new Point(second.TabRectangle.X + 10, second.TabRectangle.Y + 8));
                Assert.Same(second, tabs.SelectedItem);
                Assert.True(second.Visible);
                Assert.False(first.Visible);
            }
        }

        [Fact]
        public void RemovingAPageKeepsAShownPageSelected()
        {
            TabControlEx tabs = new TabControlEx();
            TabPage first = Page("A"), second = Page("B"), third = Page("C");
            tabs.Tabs.AddRange(new TabPage[] { first, second, third });
            tabs.SelectedIndex = 2;

            // Removing a page before the selected one shifts indexes down: third goes from index 2
            // to 1 and stays selected.
            tabs.Tabs.Remove(first);
            Assert.Same(third, tabs.SelectedItem);
            Assert.Equal(1, third.Index);

            // Removing the selected last page falls back to the page before it, second at index 0,
            // and shows it.
            tabs.Tabs.Remove(third);
            Assert.Same(second, tabs.SelectedItem);
            Assert.True(second.Visible);
        }

        [Fact]
        public void HeadersThatDoNotFitAreReachedWithTheRightArrow()
        {
            TabControlEx tabs = new TabControlEx();
            tabs.Width = 300;
            TabPage[] pages = new TabPage[6];
            for (int i = 0; i < pages.Length; i++)
                pages[i] = Page("Screen number " + i);
            using (Form form = Host(tabs, pages))
            {
                // LastCalculated is the index of the last header that fit in the width. A range of
                // 0 to 4 out of six pages proves at least one header overflowed, and the next page
                // has no rectangle.
                int last = tabs.Tabs.LastCalculated;
                Assert.InRange(last, 0, pages.Length - 2);
                Assert.Equal(Rectangle.Empty, pages[last + 1].TabRectangle);

                // A point 10 pixels from the right edge at height 13 presses the scroll arrow.
                // After a repaint the strip has moved by one, so the first header loses its
                // rectangle and the second keeps one.
                GarriLioConsoleTests.Press(tabs, new Point(tabs.Width - 10, 13));
                GarriLioConsoleTests.Paint(form);
                Assert.Equal(Rectangle.Empty, pages[0].TabRectangle);
                Assert.NotEqual(Rectangle.Empty, pages[1].TabRectangle);
            }
        }
    }
}
