namespace com.telririo.datamodel.ger
{
    using System.Linq;
    using com.telririo.configfwk.datamodel;

    /// <summary>
    /// Lays out the editors of one page in two columns, filling the left column top to bottom first
    /// and then the right one. With 5 editors, positions 0 to 2 go left in rows 0 to 2 and
    /// positions 3 and 4 go right in rows 0 and 1.
    /// </summary>
    internal class MetaPageAutoLayout
        {

        /// <summary>
        /// The y coordinate of the first row.
        /// </summary>
        private const int TopMargin = 25;

        /// <summary>
        /// The vertical distance between two rows of editors.
        /// </summary>
        private const int EditorDistance = 72;

        /// <summary>
        /// The x coordinate of the first column.
        /// </summary>
        private const int LeftMargin = 10;

        /// <summary>
        /// The x coordinate of the second column.
        /// </summary>
        private const int RightMargin = 225;

        /// <summary>
        /// Gets or sets the area of the page where Metalements should be aligned.
        /// </summary>
        private OfficeMetaWindowPage page;

        /// <summary>
        /// Constructor of the class. It needs to know the page where to align the MetaElements.
        /// </summary>
        /// <param name="metaPage">The page where to apply the layout algorithm.</param>
        internal MetaPageAutoLayout(OfficeMetaWindowPage metaPage)
        {
            this.page = metaPage;
        }

        /// <summary>
        /// Performs the alignment applying the Aligment positioning.
        /// </summary>
        internal void AutoLayoutEditors()
        {
            // The list order decides each editor's place, so reordering the list before this call
            // changes the layout. Every editor's label is forced to the top position and its size
            // reset, overwriting any earlier placement.
            for (int i = 0; i < this.page.EditorList.Count; i++)
            {
                this.page.EditorList[i].LabelPositionType = OfficeMetaLabelPositionType.Top_0;
                this.SetAutoLayoutPositionFor(this.page.EditorList[i].Pos, i);
            }
        }

        /// <summary>
        /// Sets the position, top and left, where the element should be placed after layouting.
        /// </summary>
        /// <param name="pos">The position to determine.</param>
        /// <param name="i">The position of the element, relative to the rest of the elements.</param>
        private void SetAutoLayoutPositionFor(OfficeMetaWindowScreenPos pos, int i)
        {
            pos.Top = this.FindTopForPosition(i);
            pos.Left = this.FindLeftForPosition(i);
            pos.SetDefaultSize();
        }

        /// <summary>
        /// Calculates the y position from the row where the editor is in the layout.
        /// </summary>
        /// <param name="position">The position to get the row from.</param>
        /// <returns>The y coordinate of the row.</returns>
        private uint FindTopForPosition(int position)
        {
            int row = this.GetRowOf(position);
            // Row 2 gives 25 + 2 * 72 = 169. The cast to uint is safe because row is never
            // negative for a valid list index.
            return (uint)(TopMargin + (row * EditorDistance));
        }

        /// <summary>
        /// Finds out the x coordinate of the position in the layout. This depends on the column of the editor.
        /// </summary>
        /// <param name="position">The position of the editor.</param>
        /// <returns>The x coordinate of the editor.</returns>
        private uint FindLeftForPosition(int position)
        {
            if (this.GetColumnOf(position) == 0)
            {
                return (uint)LeftMargin;
            }
            else
            {
                return (uint)RightMargin;
            }
        }

        /// <summary>
        /// Gets the count of editors in the first column of the alignment.
        /// </summary>
        private int FirstColumnEditorsCount
        {
            get
            {
                // Rounds half the count up, so an odd editor ends up on the left. For 5 editors
                // this is 2 + 1 = 3; for 4 it is 2; for an empty list it is 0 and the loop never
                // asks.
                return (this.page.EditorList.Count / 2) + (this.page.EditorList.Count % 2);
            }
        }

        /// <summary>
        /// Gets the column where the editor is placed.
        /// </summary>
        /// <param name="position">The position of the editor.</param>
        /// <returns>The column of the editor.</returns>
        private int GetColumnOf(int position)
        {
            if (position <= this.FirstColumnEditorsCount - 1)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets the row where the editor is placed.
        /// </summary>
        /// <param name="position">The position of the editor.</param>
        /// <returns>The row.</returns>
        private int GetRowOf(int position)
        {
            if (position <= this.FirstColumnEditorsCount - 1)
            {
                return position;
            }
            else
            {
                // Right-column rows restart at 0, so the second column lines up with the top of
                // the first.
                return position - this.FirstColumnEditorsCount;
            }
        }
    }
}
