using System;
using System.Windows;
using System.Windows.Controls;
using ObjectLibrary.BusinessObjects;

namespace DorleNex.ClientApps.ChessClient.Controls
{

    #region class TableSummaryControl
    /// <summary>
    /// This class is used to display the summary of a table
    /// </summary>
    public partial class TableSummaryControl : UserControl
    {

        #region Private Variables
        /// <summary>
        /// Backing field for Table. It holds the last value passed to DisplayTable, including null.
        /// </summary>
        private TableView table;
        #endregion

        #region Constructor
        /// <summary>
        /// Create a new instance of a TableSummaryControl object.
        /// </summary>
        public TableSummaryControl()
        {
            // Create Controls
            InitializeComponent();
        }
        #endregion

        #region Methods

            #region DisplayTable(ObjectLibrary.BusinessObjects.TableView TableView)
            /// <summary>
            /// This method Display Table
            /// </summary>
            internal void DisplayTable(TableView table)
            {
                // set the value for property Table
                Table = table;

                // default
                String label = "";

                // if the table is valid
                if (table != null)
                {
                    // A null table leaves the name label and both players empty. TableInfoControl
                    // is still called with the null table.
                    label = table.TableName;
                }

                // Set the label
                this.MainLabel.Content = label;
                
                // Display the table
                this.TableInfoControl.DisplayTableInfo(table);

                // if the table is valid
                if (table != null)
                {
                    // Display the white player
                    WhitePlayerControl.DisplayPlayer(table.WhitePlayerName, table.WhiteRating);

                    // Display the black player
                    BlackPlayerControl.DisplayPlayer(table.BlackPlayerName, table.BlackRating);
                }
                else
                {
                    // clear the players a previous table displayed
                    WhitePlayerControl.DisplayPlayer(null, 0);
                    BlackPlayerControl.DisplayPlayer(null, 0);
                }
            }
            #endregion

        #endregion

        #region Properties

            #region HasTable
            /// <summary>
            /// This property returns the value for 'HasTable'
            /// </summary>
            public bool HasTable
            {
                // True only after DisplayTable was given a non-null table or Table was set
                // directly to one.
                get
                {
                    // initial value
                    bool hasTable = (this.Table != null);

                    // return value
                    return hasTable;
                }
            }
            #endregion
            
            #region Table
            /// <summary>
            /// This property gets or sets the value of 'Table'.
            /// </summary>
            public TableView Table
            {
                get { return table; }
                set { table = value; }
            }
            #endregion
            
        #endregion

    }
    #endregion

}
