using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DorleNex.ClientApps.ChessClient.Util;
using DorleNex.ClientApps.ChessClient.ChessManagerService;
using ObjectLibrary.Enumerations;

namespace DorleNex.ClientApps.ChessClient.Controls
{
    /// <summary>
    /// This control will help the user filter which Table Offers they would like to see.
    /// </summary>
    public partial class FilterTablesControl : UserControl
    {
        #region Methods

            #region Constructor
            /// <summary>
            /// Create a new instance of this object
            /// </summary>
            public FilterTablesControl()
            {
                // Initialize the Component
                InitializeComponent();                
            }
            #endregion

        #endregion
    }
}
