namespace DorleNex.ClientApps.ChessClient.Objects
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// This class contains support for the 'ChessBoardSquare'.
    /// </summary>
    public class ChessBoardSquare : Canvas
    {
        #region Private Variables
        private Boolean darkSquare;
        private String iD;
        /// <summary>
        /// A new square reports column 0 and row 0 until it is placed.
        /// </summary>
        private Int32 column = 0;
        private Int32 row = 0;
        #endregion
        
        #region Constructors
        /// <summary>
        /// This constructor creates a new instance of this object.
        /// </summary>
        public ChessBoardSquare()
        {
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// This method provides text to describe this object.
        /// </summary>
        public override System.String ToString()
        {
            // Returns the element Name, not ID, so the result is null or empty unless a Name was
            // assigned.
            return this.Name;
        }
        #endregion

        #region Properties

        #region BackgroundCopy
        /// <summary>
        /// backing variable for the property 'BackgroundCopy'
        /// </summary>
        private System.Windows.Media.Brush backgroundCopy;
        /// <summary>
        /// This property gets or sets the value for 'BackgroundCopy'.
        /// </summary>
        public System.Windows.Media.Brush BackgroundCopy
        {
            // Holds the brush to return to after highlighting; capture it before changing
            // Background.
            get
            {
                // return the property value
                return backgroundCopy;
            }
            set
            {
                // set the property value
                backgroundCopy = value;
            }
        }
        #endregion




        /// <summary>
        /// This property gets or sets the value for 'Column'.
        /// </summary>
        public Int32 Column
        {
            get { return column; }
            set { column = value; }
        }

        /// <summary>
        /// This gets or sets the value for 'DarkSquare'.
        /// </summary>
        public Boolean DarkSquare
        {
            get { return darkSquare; }
            set { darkSquare = value; }
        }

        /// <summary>
        /// This property returns true if this object has a 'BackgroundCopy'.
        /// </summary>
        public Boolean HasBackgroundCopy
        {
            get
            {
                // initial value
                Boolean hasBackgroundCopy = (this.BackgroundCopy != null);

                // return value
                return hasBackgroundCopy;
            }
        }

        /// <summary>
        /// This gets or sets the value for 'ID'.
        /// </summary>
        public String ID
        {
            // Separate from the element Name that ToString returns; the two can differ.
            get { return iD; }
            set { iD = value; }
        }

        /// <summary>
        /// This property gets or sets the value for 'Row'.
        /// </summary>
        public Int32 Row
        {
            get { return row; }
            set { row = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// This method returns the ResetColor
        /// </summary>
        internal void ResetColor()
        {
            // Without a saved copy the current Background is left unchanged, so a highlight stays
            // visible.
            if (this.HasBackgroundCopy)
            {
                this.Background = this.BackgroundCopy;
            }
        }
        #endregion
    }
}
