using System;
using System.Windows;
using System.Windows.Controls;
using LorriFen.WPF.Controls;

namespace DorleNex.ClientApps.ChessClient.Controls
{
    /// <summary>
    /// This control holds the buttons that navigate the game 
    /// </summary>
    public partial class NavigationControl : UserControl
    {

        #region Private Variables
        /// <summary>
        /// Receives every click from the four navigation buttons. While it is null the buttons do
        /// nothing, because each click handler checks HasClickHandler first.
        /// </summary>
        private ButtonClickHandler clickHandler;
        #endregion

        #region Constructor

            /// <summary>
            /// Constructor for thsi object
            /// </summary>
            public NavigationControl()
            {
                // The buttons and their Click wiring come from the XAML. No click reaches the
                // owner until the owner assigns ClickHandler after construction.
                InitializeComponent();
            }

        #endregion

        #region Methods

            #region MoveFirstButton_Click(object sender, EventArgs e)
            /// <summary>
            /// Event is fired when the MoveFirstButton_Click Event occurs
            /// </summary>
            public void MoveFirstButton_Click(object sender, EventArgs e)
            {
                // if the ClickHandler object exists
                if (HasClickHandler)
                {
                    // raise the handlers event (1 = Move First)
                    ClickHandler(1, "Move First");
                }
            }
            #endregion

            #region MoveLastButton_Click(object sender, EventArgs e)
            /// <summary>
            /// Event is fired when the MoveLastButton_Click Event occurs
            /// </summary>
            public void MoveLastButton_Click(object sender, EventArgs e)
            {  
                // if the ClickHandler object exists
                if (HasClickHandler)
                {
                    // raise the handlers event (4 = Move Last)
                    ClickHandler(4, "Move Last");
                }
            }
            #endregion
                    
            
            #region MoveNextButton_Click(object sender, EventArgs e)
            /// <summary>
            /// Event is fired when the MoveNextButton_Click Event occurs
            /// </summary>
            public void MoveNextButton_Click(object sender, EventArgs e)
            {
                // if the ClickHandler object exists
                if (HasClickHandler)
                {
                    // raise the handlers event (3 = Move Next)
                    ClickHandler(3, "Move Next");
                }
            }
            #endregion

            #region MovePrevButton_Click(object sender, EventArgs e)
            /// <summary>
            /// Event is fired when the MovePrevButton_Click Event occurs
            /// </summary>
            public void MovePrevButton_Click(object sender, EventArgs e)
            {  
                // if the ClickHandler object exists
                if (HasClickHandler)
                {
                    // raise the handlers event (2 = Move Previous)
                    ClickHandler(2, "Move Previous");
                }
            }
            #endregion
        
        #endregion
        
        #region Properties

            #region ClickHandler
            /// <summary>
            /// This property returns the ClickHandler for this object
            /// </summary>
            public LorriFen.WPF.Controls.ButtonClickHandler ClickHandler
            {
                // The handler is called with a code and a caption: 1 "Move First", 2 "Move
                // Previous", 3 "Move Next", 4 "Move Last". A receiver that switches on the code
                // must handle all four.
                get { return clickHandler; }
                // This is a plain assignment, so a new handler replaces the earlier one rather
                // than adding to it. Assigning null silences all four buttons.
                set { clickHandler = value; }
            }
            #endregion
            
            #region HasClickHandler
            /// <summary>
            /// This property returns true if this object has a 'ClickHandler'.
            /// </summary>
            public bool HasClickHandler
            {
                // The four click handlers use this null check to decide whether to raise the
                // handler.
                get
                {
                    // initial value
                    bool hasClickHandler = (this.ClickHandler != null);
                    
                    // return value
                    return hasClickHandler;
                }
            }
            #endregion
            
        #endregion

    }
}
