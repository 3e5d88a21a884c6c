using System;
using System.Web.UI.WebControls;

namespace LorriFen.Web.Controls
{
    #region class NavigationControl
    /// <summary>
    /// This class controls the ASP.NET User Control
    /// </summary>
    public class NavigationControl : System.Web.UI.UserControl
    {
        #region Controls

            #region Web Controls
            /// <summary>
            /// CssClass reads and writes this panel's CssClass.
            /// </summary>
            protected System.Web.UI.WebControls.Panel NavigationControlMainPanel;
            /// <summary>
            /// Only its CssClass and Visible state are exposed. No click handler is attached to it
            /// in this code.
            /// </summary>
            protected System.Web.UI.WebControls.ImageButton BackButtonArrow;
            /// <summary>
            /// Raises the handler with code 1.
            /// </summary>
            protected System.Web.UI.WebControls.ImageButton BackButton;
            /// <summary>
            /// Raises the handler with code 2.
            /// </summary>
            protected System.Web.UI.WebControls.ImageButton NextButton;
            /// <summary>
            /// Only its CssClass and Visible state are exposed. No click handler is attached to it
            /// in this code.
            /// </summary>
            protected System.Web.UI.WebControls.ImageButton NextButtonArrow;
            /// <summary>
            /// Raises the handler with code 3.
            /// </summary>
            protected System.Web.UI.WebControls.ImageButton SaveButton;
            /// <summary>
            /// The click event handler for this object
            /// </summary>
            private ButtonClickHandler clickHandler;

            #endregion
        #endregion

        #region Event Handlers
        /// <summary>
        /// This method is called when the BackButton object is clicked
        /// </summary>
        protected void BackButton_Click(object sender, System.EventArgs e)
        {
            // If no handler has been assigned this request, the click is ignored.
            if (this.HasClickHandler)
            {
                // Invoke the ButtonClickHandler.
                ClickHandler(1, "Back", sender as WebControl);
            }
        }
        /// <summary>
        /// This method is called when the NextButton object is clicked
        /// </summary>
        protected void NextButton_Click(object sender, System.EventArgs e)
        {
            // If no handler has been assigned this request, the click is ignored.
            if (this.HasClickHandler)
            {
                // Invoke the ButtonClickHandler.
                ClickHandler(2, "Next", sender as WebControl);
            }
        }
        #endregion
        
        #region Methods
            #region Page_Load(object sender, System.EventArgs e)
            /// <summary>
            /// This method is called when the Page_Load event fires
            /// </summary>
            protected void Page_Load(object sender, System.EventArgs e)
            {
            }
            #endregion
            
                #region SaveButton_Click(object sender, System.EventArgs e)
                /// <summary>
                /// This method is called when the SaveButton object is clicked
                /// </summary>
                public void SaveButton_Click(object sender, System.EventArgs e)
                {
                    // this control has its own buttonclickhandler so fire it
                    if (this.HasClickHandler)
                    {
                        // Invoke the ClickHandler
                        ClickHandler(3, "Save", sender as WebControl);
                    }
                }
                #endregion
        #endregion
        
        #region Properties
            #region BackArrowCssClass
            /// <summary>
            /// This property returns the value for 'BackArrowCssClass'.
            /// </summary>
            public string BackArrowCssClass
            {
                // Returns an empty string if the arrow button is not yet created.
                get
                {
                    // initial value
                    string backCssClass = "";
                
                    // if the BackButtonArrow object is not null
                    if (this.BackButtonArrow != null)
                    {
                        // Save Css value for controls
                        backCssClass = this.BackButtonArrow.CssClass;
                    }
                
                    // return value
                    return backCssClass;
                }
                // Ignored if the arrow button is not yet created.
                set
                {
                    // if the BackButtonArrow object is not null
                    if (this.BackButtonArrow != null)
                    {
                        // Save Css value for controls
                        this.BackButtonArrow.CssClass = value;
                    }
                }
            }
            #endregion
            
            #region BackButtonCssClass
            /// <summary>
            /// This property returns the value for 'BackButtonCssClass'.
            /// </summary>
            public string BackButtonCssClass
            {
                // Returns an empty string if the button is not yet created.
                get
                {
                    // initial value
                    string backCssClass = "";
                
                    // if the BackButton object is not null
                    if (this.BackButton != null)
                    {
                        // Save Css value for controls
                        backCssClass = this.BackButton.CssClass;
                    }
                
                    // return value
                    return backCssClass;
                }
                // Ignored if the button is not yet created.
                set
                {
                    // if the BackButton object is not null
                    if (this.BackButton != null)
                    {
                        // Save Css value for controls
                        this.BackButton.CssClass = value;
                    }
                }
            }
            #endregion

            #region ClickHandler
            /// <summary>
            /// This property returns the ClickHandler.
            /// </summary>
            public ButtonClickHandler ClickHandler
            {
                // Returns null until the page assigns a handler. Each click checks it before
                // calling it.
                get
                {
                    // return value
                    return this.clickHandler;
                }
                // This is a plain field, so the handler must be assigned again on every request.
                set
                {
                    // set the value
                      this.clickHandler = value;
                }
            }
            #endregion
            
            #region CssClass
            /// <summary>
            /// This property returns the value for 'CssClass'.
            /// </summary>
            public string CssClass
            {
                // Reads the outer panel's CssClass, or an empty string if the panel is missing.
                get
                {
                    // initial value
                    string cssClass = "";
                
                    // if the NavigationControlMainPanel object is not null
                    if (this.NavigationControlMainPanel != null)
                    {
                        // Save Css value for controls
                        cssClass = this.NavigationControlMainPanel.CssClass;
                    }
                
                    // return value
                    return cssClass;
                }
                // Ignored if the panel is missing.
                set
                {
                    // if the NavigationControlMainPanel object is not null
                    if (this.NavigationControlMainPanel != null)
                    {
                        // Save Css value for controls
                        this.NavigationControlMainPanel.CssClass = value;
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
            
            #region NextButtonCssClass
            /// <summary>
            /// This property returns the value for 'NextButtonCssClass'.
            /// </summary>
            public string NextButtonCssClass
            {
                // Returns an empty string if the button is not yet created.
                get
                {
                    // initial value
                    string nextButtonCssClass = "";
                
                    // if the NextButton object is not null
                    if (this.NextButton != null)
                    {
                        // Save Css value for NextButton
                        nextButtonCssClass = this.NextButton.CssClass;
                    }
                
                    // return value
                    return nextButtonCssClass;
                }
                // Ignored if the button is not yet created.
                set
                {
                    // if the NextButton object is not null
                    if (this.NextButton != null)
                    {
                        // Save Css value for controls
                        this.NextButton.CssClass = value;
                    }
                }
            }
            #endregion

            #region NextButtonArrowCssClass
            /// <summary>
            /// This property returns the value for 'NextButtonArrowCssClass'.
            /// </summary>
            public string NextButtonArrowCssClass
            {
                // Returns an empty string if the arrow button is not yet created.
                get
                {
                    // initial value
                    string nextButtonArrowCssClass = "";

                    // if the NextButtonArrow object is not null
                    if (this.NextButtonArrow != null)
                    {
                        // Save Css value for NextButtonArrow
                        nextButtonArrowCssClass = this.NextButtonArrow.CssClass;
                    }

                    // return value
                    return nextButtonArrowCssClass;
                }
                // Ignored if the arrow button is not yet created.
                set
                {
                    // if the NextButtonArrow object is not null
                    if (this.NextButtonArrow != null)
                    {
                        // Save Css value for NextButtonArrow
                        this.NextButtonArrow.CssClass = value;
                    }
                }
            }
            #endregion

            #region ShowBackButton
            /// <summary>
            /// This property returns the value for 'ShowBackButton'.
            /// </summary>
            public bool ShowBackButton
            {
                // Returns false when the button is missing, even though the markup may declare it
                // visible.
                get
                {
                    // initial value
                    bool showBackButton = false;
                
                    // if the BackButton object is not null
                    if (this.BackButton != null)
                    {
                        // Save Visible value for controls
                        showBackButton = this.BackButton.Visible;
                    }
                
                    // return value
                    return showBackButton;
                }
                // Ignored if the button is missing. A hidden ImageButton is not rendered at all.
                set
                {
                    // if the BackButton object is not null
                    if (this.BackButton != null)
                    {
                        // Save Visible value for controls
                        this.BackButton.Visible = value;
                    }
                }
            }
            #endregion
            
            #region ShowBackButtonArrow
            /// <summary>
            /// This property returns the value for 'ShowBackButtonArrow'.
            /// </summary>
            public bool ShowBackButtonArrow
            {
                // Returns false when the arrow is missing.
                get
                {
                    // initial value
                    bool showBackButtonArrow = false;
                
                    // if the BackButtonArrow object is not null
                    if (this.BackButtonArrow != null)
                    {
                        // Save Visible value for controls
                        showBackButtonArrow = this.BackButtonArrow.Visible;
                    }
                
                    // return value
                    return showBackButtonArrow;
                }
                // Ignored if the arrow is missing.
                set
                {
                    // if the BackButtonArrow object is not null
                    if (this.BackButtonArrow != null)
                    {
                        // Save Visible value for controls
                        this.BackButtonArrow.Visible = value;
                    }
                }
            }
            #endregion
            
            #region ShowNextButton
            /// <summary>
            /// This property returns the value for 'ShowNextButton'.
            /// </summary>
            public bool ShowNextButton
            {
                // Returns false when the button is missing.
                get
                {
                    // initial value
                    bool showNextButton = false;
                
                    // if the NextButton object is not null
                    if (this.NextButton != null)
                    {
                        // Save Visible value for controls
                        showNextButton = this.NextButton.Visible;
                    }
                
                    // return value
                    return showNextButton;
                }
                // Ignored if the button is missing.
                set
                {
                    // if the NextButton object is not null
                    if (this.NextButton != null)
                    {
                        // Save Visible value for controls
                        this.NextButton.Visible = value;
                    }
                }
            }
            #endregion
            
            #region ShowNextButtonArrow
            /// <summary>
            /// This property returns the value for 'ShowNextButtonArrow'.
            /// </summary>
            public bool ShowNextButtonArrow
            {
                // Returns false when the arrow is missing.
                get
                {
                    // initial value
                    bool showNextButtonArrow = false;
                
                    // if the NextButtonArrow object is not null
                    if (this.NextButtonArrow != null)
                    {
                        // Save Visible value for controls
                        showNextButtonArrow = this.NextButtonArrow.Visible;
                    }
                
                    // return value
                    return showNextButtonArrow;
                }
                // Ignored if the arrow is missing.
                set
                {
                    // if the NextButtonArrow object is not null
                    if (this.NextButtonArrow != null)
                    {
                        // Save Visible value for controls
                        this.NextButtonArrow.Visible = value;
                    }
                }
            }
            #endregion
            
            #region ShowSaveButton
            /// <summary>
            /// This property returns the value for 'ShowSaveButton'.
            /// </summary>
            public bool ShowSaveButton
            {
                // Returns false when the button is missing.
                get
                {
                    // initial value
                    bool showSaveButton = false;
                
                    // if the SaveButton object is not null
                    if (this.SaveButton != null)
                    {
                        // Save Visible value for controls
                        showSaveButton = this.SaveButton.Visible;
                    }
                
                    // return value
                    return showSaveButton;
                }
                // Ignored if the button is missing.
                set
                {
                    // if the SaveButton object is not null
                    if (this.SaveButton != null)
                    {
                        // Save Visible value for controls
                        this.SaveButton.Visible = value;
                    }
                }
            }
            #endregion
        #endregion
    }
    #endregion
}
