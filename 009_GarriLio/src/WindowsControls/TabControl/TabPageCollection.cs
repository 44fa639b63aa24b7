namespace WindowsControls.TabControl
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;

    /// <summary>
    /// The pages of a TabControlEx, in header order, and the layout of their headers.
    /// </summary>
    public class TabPageCollection : IEnumerable
    {
        private readonly TabControlEx owner;
        private readonly List<TabPage> pages = new List<TabPage>();
        private bool calculated;
        private int lastCalculated = -1;

        public TabPageCollection(TabControlEx owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return this.pages.Count; }
        }

        public TabPage this[int index]
        {
            get { return this.pages[index]; }
        }

        /// <summary>
        /// False until Calculate has laid out the headers; cleared when the pages or the layout
        /// change, so the next paint lays them out again.
        /// </summary>
        public bool Calculated
        {
            get { return this.calculated; }
            set { this.calculated = value; }
        }

        /// <summary>
        /// Index of the last header that fits in the tabs area; -1 with no pages.
        /// </summary>
        public int LastCalculated
        {
            get { return this.lastCalculated; }
        }

        public void Add(TabPage page)
        {
            page.TabControl = this.owner;
            // Every page is a hidden child of the panel until it is shown, so its controls bind.
            page.Visible = false;
            page.Parent = this.owner.ItemsParent;
            this.pages.Add(page);
            this.calculated = false;
            this.owner.Invalidate();
        }

        public void AddRange(TabPage[] pages)
        {
            foreach (TabPage page in pages)
                this.Add(page);
        }

        /// <summary>
        /// Takes the page out of the control. If it was the selected page, the page that takes
        /// its place (or the new last page) is shown; a page removed before the selected one
        /// leaves the same page selected.
        /// </summary>
        public void Remove(TabPage page)
        {
            int index = this.pages.IndexOf(page);
            if (index < 0)
                return;
            int selected = this.owner.SelectedIndex;
            this.pages.RemoveAt(index);
            page.Visible = false;
            page.Parent = null;
            page.TabControl = null;
            this.calculated = false;
            if (index == selected)
                this.owner.SetInnerSelected(Math.Min(index, this.pages.Count - 1));
            else if (index < selected)
                this.owner.SetInnerSelected(selected - 1);
            else
                this.owner.Invalidate();
        }

        internal int IndexOf(TabPage page)
        {
            return this.pages.IndexOf(page);
        }

        /// <summary>
        /// Lays the headers out from the first visible one, left to right in the tabs area, each
        /// 10 px over the slant of the one before. A header is FixTabWidth wide, or as wide as its
        /// bold text plus the 6 px inset, the 20 px slant and 20 px for an image and 16 px for a
        /// close icon. Headers before the first visible one and after the last that fits get an
        /// empty rectangle; the first visible one is always laid out.
        /// </summary>
        public void Calculate(Graphics g)
        {
            foreach (TabPage page in this.pages)
                page.TabRectangle = Rectangle.Empty;
            this.lastCalculated = -1;
            Rectangle area = this.owner.OnlyTabsArea;
            int x = area.X + 3;
            for (int i = Math.Min(this.owner.FirstVisible, this.pages.Count - 1); i >= 0 && i < this.pages.Count; i++)
            {
                TabPage page = this.pages[i];
                int width = this.owner.FixTabWidth;
                if (width <= 0)
                {
                    width = (int)Math.Ceiling(g.MeasureString(page.Text, this.owner.selectedFont).Width) + 26;
                    if (page.ImageIndex != -1)
                        width += 20;
                    if (page.CloseButton)
                        width += 16;
                }
                if (this.lastCalculated != -1 && x + width > area.Right)
                    break;
                page.TabRectangle = new Rectangle(x, area.Y, width, this.owner.TabHeight);
                this.lastCalculated = i;
                x += width - 10;
            }
            this.calculated = true;
        }

        public IEnumerator GetEnumerator()
        {
            return this.pages.GetEnumerator();
        }
    }
}
