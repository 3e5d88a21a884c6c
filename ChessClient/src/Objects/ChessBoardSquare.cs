namespace ChessClient.Objects
{
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// The chess board square.
    /// </summary>
    public class ChessBoardSquare : Canvas
    {
        #region Fields

        /// <summary>
        /// The column.
        /// </summary>
        int column = 0;

        /// <summary>
        /// The dark square.
        /// </summary>
        bool darkSquare;

        /// <summary>
        /// The row.
        /// </summary>
        int row = 0;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the column.
        /// </summary>
        public int Column { get { return this.column; } set { this.column = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether dark square.
        /// </summary>
        public bool DarkSquare { get { return this.darkSquare; } set { this.darkSquare = value; } }

        /// <summary>
        /// Gets or sets the row.
        /// </summary>
        public int Row { get { return this.row; } set { this.row = value; } }

        #endregion

        #region Methods

        /// <summary>
        /// The reset color.
        /// </summary>
        internal void ResetColor()
        {
            // Reset square color
            if (this.DarkSquare)
            {
                // A new brush is made on each call; DarkSquare must be set before this runs, or
                // the square keeps the light color.
                this.Background = new SolidColorBrush(Colors.LightSlateGray);
            }
            else
            {
                this.Background = new SolidColorBrush(Colors.Wheat);
            }
        }

        /// <summary>
        /// Conversion from ChessBoardSquare to string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        { 
            // Returns the element's Name, not Row or Column, so squares must be named to be told
            // apart in text.
            return this.Name;
        }

        #endregion
    }
}
