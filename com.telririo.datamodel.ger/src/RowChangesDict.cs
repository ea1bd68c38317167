namespace com.telririo.datamodel.ger
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Realise a type for modeling changes of position for groups and rows in the Meta model (thing we only deal while its being modified).
    /// </summary>
    public class RowChangesDict
    {
        /// <summary>
        /// An internal list of rows to treat like a matrix
        /// </summary>
        private readonly Dictionary<int, int> rows = new Dictionary<int, int>();

        /// <summary>
        /// Gets the new position.
        /// </summary>
        /// <param name="newIndex">The new index of the row.</param>
        public int this[int newIndex]
        {
            get
            {
                // Maps a current row index to the original row index it came from. An index that
                // is not present, such as one past the end or a deleted one, yields -1.
                if (this.rows.ContainsKey(newIndex))
                {
                    return this.rows[newIndex];
                }
                else
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RowChangesDict"/> class.
        /// </summary>
        /// <param name="rowsCount">The number of rows to model.</param>
        public RowChangesDict(int rowsCount)
        {
            for (int i = 0; i < rowsCount; i++)
            {
                // Starts as the identity mapping, where each row is still at its original place.
                this.rows.Add(i, i);
            }
        }

        /// <summary>
        /// Deletes the row in the specified position.
        /// </summary>
        /// <param name="newIndex">Index of the new.</param>
        public void Delete(int newIndex)
        {
            // Shifts every entry from newIndex onward one place down and then drops the last key.
            // For 4 rows deleting 1 gives {0:0, 1:2, 2:3}. The keys therefore stay contiguous from
            // 0.
            for (int i = 0; i < this.rows.Count - 1; i++)
            {
                if (newIndex <= i)
                {
                    this.rows[i] = this.rows[i + 1];
                }
            }

            this.rows.Remove(rows.Count - 1);
        }

        /// <summary>
        /// Moves the specified row in a position in a direction (up or down).
        /// </summary>
        /// <param name="newIndex">The new index of the row to move.</param>
        /// <param name="direction">The direction to move the row: up or down.</param>
        public void Move(int newIndex, bool direction)
        {
            // A true direction swaps the row with the one above it at newIndex - 1. A false
            // direction swaps it with the one below at newIndex + 1. Moves past either end are
            // ignored.
            if (direction)
            {
                if (newIndex - 1 >= 0 && newIndex - 1 < this.rows.Count)
                {
                    // Moving up from one past the last key first adds a placeholder of -1 there,
                    // so the swap puts -1 at newIndex - 1 and pushes the real row to the new last
                    // slot.
                    if (newIndex == this.rows.Count)
                    {
                        this.rows.Add(newIndex, -1);
                    }

                    int temp = this.rows[newIndex - 1];

                    this.rows[newIndex - 1] = this.rows[newIndex];
                    this.rows[newIndex] = temp;
                }
            }
            else
            {
                if (newIndex + 1 <= this.rows.Count - 1)
                {
                    int temp = this.rows[newIndex + 1];

                    this.rows[newIndex + 1] = this.rows[newIndex];
                    this.rows[newIndex] = temp;
                }
            }
        }
    }
}
