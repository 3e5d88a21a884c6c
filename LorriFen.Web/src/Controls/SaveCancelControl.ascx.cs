using System;
using System.Web.UI.WebControls;

namespace LorriFen.Web.Controls
{
    #region class SaveCancelControl
    /// <summary>
    /// This class controls the ASP.NET User Control
    /// </summary>
    public class SaveCancelControl : System.Web.UI.UserControl
    {
        #region Private Member Variables
        /// <summary>
        /// Set by the page. It is not persisted, so it must be assigned on every request.
        /// </summary>
        private ButtonClickHandler clickHandler;
        #endregion

        #region Controls
        /// <summary>
        /// CssClass reads and writes this panel's CssClass.
        /// </summary>
        protected System.Web.UI.WebControls.Panel SaveCancelControlMainPanel;
        /// <summary>
        /// ControlsCssClass reads and writes this inner panel's CssClass.
        /// </summary>
        protected System.Web.UI.WebControls.Panel SaveCancelControlsPanel;
        /// <summary>
        /// Raises code 1. The codes here differ from NavigationControl, where Save is 3.
        /// </summary>
        protected System.Web.UI.WebControls.ImageButton SaveAndAddNewButton;
        /// <summary>
        /// Raises code 2.
        /// </summary>
        protected System.Web.UI.WebControls.ImageButton SaveButton;
        /// <summary>
        /// Raises code 3.
        /// </summary>
        protected System.Web.UI.WebControls.ImageButton CancelButton;
        #endregion
        
        #region Event Handlers
        /// <summary>
        /// This method is called when the CancelButton object is clicked
        /// </summary>
        protected void CancelButton_Click(object sender, System.EventArgs e)
        {
            // If no handler has been assigned, the click is ignored.
            if (this.HasClickHandler)
            {
                // Invoke the ClickHandler
                ClickHandler(3, "Cancel", sender as WebControl);
            }
        }

        /// <summary>
        /// This method is called when the Page Load event fires
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// This method is called when the SaveButton object is clicked
        /// </summary>
        protected void SaveButton_Click(object sender, System.EventArgs e)
        {
            // If no handler has been assigned, the click is ignored.
            if (this.HasClickHandler)
            {
                // Invoke the ButtonClickHandler
                this.ClickHandler(2, "Save", sender as WebControl);
            }
        }

        /// <summary>
        /// This method is called when the SaveAndAddNewButton object is clicked
        /// </summary>
        protected void SaveAndAddNewButton_Click(object sender, System.EventArgs e)
        {
            // If no handler has been assigned, the click is ignored.
            if (this.HasClickHandler)
            {
                // Invoke the ClickHandler
                ClickHandler(1, "Save And Add New", sender as WebControl);
            }
        }
        #endregion
        
        #region Properties
            #region ClickHandler
            /// <summary>
            /// This property returns the ClickHandler.
            /// </summary>
            public ButtonClickHandler ClickHandler
            {
                // Returns null until the page assigns a handler.
                get
                {
                    // return value
                    return this.clickHandler;
                }
                // This is a plain field, so it must be assigned again on each postback.
                set
                {
                    // set the value
                      this.clickHandler = value;
                }
            }
            #endregion

            #region ControlsCssClass
            /// <summary>
            /// This property returns the value for 'ControlsCssClass'.
            /// </summary>
            public string ControlsCssClass
            {
                // Returns an empty string when the inner panel is missing.
                get
                {
                    // initial value
                    string controlsCssClass = "";
                
                    // if the SaveCancelControlsPanel object is not null
                    if (this.SaveCancelControlsPanel != null)
                    {
                        // Save Css value for controls
                        controlsCssClass = this.SaveCancelControlsPanel.CssClass;
                    }
                
                    // return value
                    return controlsCssClass;
                }
                // Ignored when the inner panel is missing.
                set
                {
                    // if the SaveCancelControlsPanel object is not null
                    if (this.SaveCancelControlsPanel != null)
                    {
                        // Save Css value for controls
                        this.SaveCancelControlsPanel.CssClass = value;
                    }
                }
            }
            #endregion

            #region CssClass
            /// <summary>
            /// This property returns the value for 'CssClass'.
            /// </summary>
            public string CssClass
            {
                // Returns an empty string when the outer panel is missing.
                get
                {
                    // initial value
                    string cssClass = "";
                
                    // if the SaveCancelControlMainPanel object is not null
                    if (this.SaveCancelControlMainPanel != null)
                    {
                        // Save Css value for controls
                        cssClass = this.SaveCancelControlMainPanel.CssClass;
                    }
                
                    // return value
                    return cssClass;
                }
                // Ignored when the outer panel is missing.
                set
                {
                    // if the SaveCancelControlMainPanel object is not null
                    if (this.SaveCancelControlMainPanel != null)
                    {
                        // Save Css value for controls
                        this.SaveCancelControlMainPanel.CssClass = value;
                    }
                }
            }
            #endregion
            
            #region HasClickHandler
            /// <summary>
            /// This method returns true if this object has a valid 'ClickHandler'.
            /// </summary>
            public bool HasClickHandler
            {
                // True when a handler has been assigned during this request.
                get
                {
                    // determine value
                    bool hasClickHandler = (this.ClickHandler != null);

                    // return value
                    return hasClickHandler;
                }
            }
            #endregion
        #endregion
    }
    #endregion
}
