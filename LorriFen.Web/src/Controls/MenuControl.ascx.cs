using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace LorriFen.Web.Controls
{
    /// <summary>
    /// This control provides horizontal or vertical menu buttons.
    /// </summary>
    public class MenuControl : WebBaseControl
    {
        #region Controls
        /// <summary>
        /// The six buttons and the panel are looked up by id in FrameworkInitialize, so the markup
        /// must use exactly these ids or the later calls that touch these fields will throw.
        /// </summary>
        protected Panel MenuControlMainPanel;
        protected Button MenuButton1;
        protected Button MenuButton2;
        protected Button MenuButton3;
        protected Button MenuButton4;
        protected Button MenuButton5;
        protected Button MenuButton6;
        #endregion

        #region Private Variables
        private string bodyCssClass;
        /// <summary>
        /// The handler lives only in this field and not in ViewState, so the hosting page has to
        /// assign it again on every request, or clicks will do nothing after a postback.
        /// </summary>
        private ButtonClickHandler clickHandler;
        #endregion
        
        #region Events

        /// <summary>
        /// This method is called when the MenuButton1 button is clicked.
        /// </summary>
        protected void MenuButton1_Click(object sender, EventArgs e)
        {
            // Verifying there is a click handler
            if (HasClickHandler == true)
            {
                // Change the button colors
                SelectButton(1);

                // Call back the containing class
                ClickHandler(1, MenuButton1.Text, MenuButton1);
            }
        }
        
        /// <summary>
        /// This method is called when the MenuButton2 button is clicked.
        /// </summary>
        protected void MenuButton2_Click(object sender, EventArgs e)
        {
            // Verifying there is a click handler
            if (HasClickHandler == true)
            {
                // Change the button colors
                SelectButton(2);

                // Call back the containing class
                ClickHandler(2, MenuButton2.Text, MenuButton2);
            }
        }
        
        /// <summary>
        /// This method is called when the MenuButton3 button is clicked.
        /// </summary>
        protected void MenuButton3_Click(object sender, EventArgs e)
        {
            // Verifying there is a click handler
            if (HasClickHandler == true)
            {
                // Change the button colors
                SelectButton(3);

                // Call back the containing class
                ClickHandler(3, MenuButton3.Text, MenuButton3);
            }
        }
        
        /// <summary>
        /// This method is called when the MenuButton4 button is clicked.
        /// </summary>
        protected void MenuButton4_Click(object sender, EventArgs e)
        {
            // Verifying there is a click handler
            if (HasClickHandler == true)
            {
                // Change the button colors
                SelectButton(4);

                // Call back the containing class
                ClickHandler(4, MenuButton4.Text, MenuButton4);
            }
        }

        /// <summary>
        /// This method is called when the MenuButton5 button is clicked.
        /// </summary>
        protected void MenuButton5_Click(object sender, EventArgs e)
        {
            // Verifying there is a click handler
            if (HasClickHandler == true)
            {
                // Change the button colors
                SelectButton(5);

                // Call back the containing class
                ClickHandler(5, MenuButton5.Text, MenuButton5);
            }
        }
        
        /// <summary>
        /// This method is called when the MenuButton6 button is clicked.
        /// </summary>
        protected void MenuButton6_Click(object sender, EventArgs e)
        {
            // Verifying there is a click handler
            if (HasClickHandler == true)
            {
                // Change the button colors
                SelectButton(6);

                // Call back the containing class
                ClickHandler(6, MenuButton6.Text, MenuButton6);
            }
        }
        
        /// <summary>
        /// This method is called when the Page_Load event fires.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        #endregion
        
        #region Methods
            #region FrameworkInitialize()
            /// <summary>
            /// This method returns the FrameworkInitialize
            /// </summary>
            protected override void FrameworkInitialize()
            {
                // call base first
                base.FrameworkInitialize();
                
                // Ensures the ViewState remains persistent
                this.EnableViewState = true;

                // Initailize the values
                MenuControlMainPanel = this.FindControl("MenuControlMainPanel") as Panel;
                // These are cast with "as", so a missing or wrongly typed control leaves the field
                // null; the Click wiring just below would then throw a NullReferenceException.
                MenuButton1 = this.FindControl("MenuButton1") as Button;
                MenuButton2 = this.FindControl("MenuButton2") as Button; 
                MenuButton3 = this.FindControl("MenuButton3") as Button;
                MenuButton4 = this.FindControl("MenuButton4") as Button;
                MenuButton5 = this.FindControl("MenuButton5") as Button;
                MenuButton6 = this.FindControl("MenuButton6") as Button;

                // Setup the 6 Click Events
                MenuButton1.Click += new EventHandler(MenuButton1_Click);
                // The handlers are wired here, before Load, so that ASP.NET can raise the postback
                // click events for these buttons later in the same request.
                MenuButton2.Click += new EventHandler(MenuButton2_Click);
                MenuButton3.Click += new EventHandler(MenuButton3_Click);
                MenuButton4.Click += new EventHandler(MenuButton4_Click);
                MenuButton5.Click += new EventHandler(MenuButton5_Click);
                MenuButton6.Click += new EventHandler(MenuButton6_Click);

                // setup this mouse over effect
                SetupMouseOverEffects();
            }
            #endregion
            
            #region HideMenuButtons()
            /// <summary>
            /// This method returns the HideMenuButtons
            /// </summary>
            public void HideMenuButtons()
            {
                // Hide the 6 menu buttons
                MenuButton1.Visible = false;
                // This only hides the buttons; SetupButton makes a button visible and enabled
                // again, so call this first and then set up the buttons you want.
                MenuButton2.Visible = false;
                MenuButton3.Visible = false;
                MenuButton4.Visible = false;
                MenuButton5.Visible = false;
                MenuButton6.Visible = false;

            }
            #endregion
            
            #region RestoreLastButton(string restoreCssClass, int buttonNumber)
            /// <summary>
            /// This method returns the RestoreLastButton
            /// </summary>
            private void RestoreLastButton(string restoreCssClass, int buttonNumber)
            {
                // If the restoreCssClass is valid and the button number is valid
                if ((!String.IsNullOrEmpty(restoreCssClass)) && (buttonNumber >= 0) && (buttonNumber <= 6))
                {
                    // Determine the button number
                    switch (buttonNumber)
                    {
                        // button 1
                        case 1:
                            // Only the numbers 1 to 6 change anything; 0, which LastButtonNumber
                            // returns when nothing has been selected yet, passes the range check
                            // but matches no case.
                            MenuButton1.CssClass = restoreCssClass;
                            break;

                        // Button 2
                        case 2:
                            MenuButton2.CssClass = restoreCssClass;
                            break;

                        // Button 3
                        case 3:
                            MenuButton3.CssClass = restoreCssClass;
                            break;

                        // Button 4
                        case 4:
                            MenuButton4.CssClass = restoreCssClass;
                            break;
                            
                        // Button 5
                        case 5:
                            MenuButton5.CssClass = restoreCssClass;
                            break;

                        // Button 6
                        case 6:
                            MenuButton6.CssClass = restoreCssClass;
                            break;
                    }
                }
            }
            #endregion
            
            #region SelectButton(int buttonClicked)
            /// <summary>
            /// This method the SelectButton
            /// </summary>
            public void SelectButton(int buttonClicked)
            {
                // If we are using the Selected CssClass
                if (HasSelectedButtonCssClass == true)
                {
                    // Restore the LastButtonClicked
                    if ((HasRestoreCssClass == true) && (LastButtonNumber != buttonClicked))
                    {
                        // restore the last button clicked
                        RestoreLastButton(RestoreCssClass, LastButtonNumber);
                    }
                    
                    // Determine which button was clicked
                    switch (buttonClicked)
                    {
                        // Button 1 Clicked
                        case 1:

                            // Need to restore the current CssClass
                            if (buttonClicked != LastButtonNumber)
                                RestoreCssClass = MenuButton1.CssClass;

                            // The class the button had before it was selected is saved in
                            // RestoreCssClass first, so that the next click on a different button
                            // can put it back through RestoreLastButton.
                            MenuButton1.CssClass = SelectedButtonCssClass;
                            break;

                        // Button 2 Clicked
                        case 2:

                            // Need to restore the current CssClass
                            if (buttonClicked != LastButtonNumber)
                                RestoreCssClass = MenuButton2.CssClass;

                            // The restore class is saved only when the button is not already
                            // selected, so clicking the same button twice does not overwrite the
                            // saved class with the selected one.
                            MenuButton2.CssClass = SelectedButtonCssClass;
                            break;

                        // Button 3 Clicked
                        case 3:

                            // Need to restore the current CssClass
                            if (buttonClicked != LastButtonNumber)
                                RestoreCssClass = MenuButton3.CssClass;

                            MenuButton3.CssClass = SelectedButtonCssClass;
                            break;

                        // Button 4 Clicked
                        case 4:

                            // Need to restore the current CssClass
                            if (buttonClicked != LastButtonNumber)
                                RestoreCssClass = MenuButton4.CssClass;

                            MenuButton4.CssClass = SelectedButtonCssClass;
                            break;
                            
                        // Button 5 Clicked
                        case 5:

                            // Need to restore the current CssClass
                            if (buttonClicked != LastButtonNumber)
                                RestoreCssClass = MenuButton5.CssClass;

                            MenuButton5.CssClass = SelectedButtonCssClass;
                            break;

                        // Button 6 Clicked
                        case 6:

                            // Need to restore the current CssClass
                            if (buttonClicked != LastButtonNumber)
                                RestoreCssClass = MenuButton6.CssClass;

                            MenuButton6.CssClass = SelectedButtonCssClass;
                            break;
                    }
                    
                    // Store the last button clicked
                    LastButtonNumber = buttonClicked;
                }
            }
            #endregion
            
            #region SetupButton(int buttonNumber, string buttonText, string cssClass ...
            /// <summary>
            /// This method the SetupButton
            /// </summary>
            public void SetupButton(int buttonNumber, string buttonText, string cssClass, int buttonWidth = 0)
            {
                // Local variable
                Button button = null;

                // Determine which button needs to be set
                switch(buttonNumber)
                {
                    // Button 1
                    case 1:
                        // A number outside 1 to 6 leaves button null, and the call then does
                        // nothing.
                        button = MenuButton1;
                        break;

                    // Button 2
                    case 2:
                        button = MenuButton2;
                        break;

                    // Button 3
                    case 3:
                        button = MenuButton3;
                        break;

                    // Button 4
                    case 4:
                        button = MenuButton4;
                        break;

                    // Button 5
                    case 5:
                        button = MenuButton5;
                        break;

                    // Button 6
                    case 6:
                        button = MenuButton6;
                        break;
                }

                // Setup the button
                if (button != null)
                {
                    // Set the properties of this button
                    button.Text = buttonText;
                    // This replaces any class that SelectButton applied, but LastButtonNumber and
                    // RestoreCssClass stay in ViewState, so a later selection may restore this
                    // button to an older class.
                    button.CssClass = cssClass;
                    // Visible and Enabled are always set to true here, which undoes
                    // HideMenuButtons for this button.
                    button.Visible = true;
                    button.Enabled = true;
                    
                    // If the width is being overridden
                    if (buttonWidth > 0)
                    {
                        // Set the width of the incoming button
                        button.Width = buttonWidth;
                    }
                }
            }
            #endregion
            
            #region SetupMouseOverEffects()
            /// <summary>
            /// This method returns the SetupMouseOverEffects
            /// </summary>
            public void SetupMouseOverEffects()
            {
                // Setup the mouse over effect for each button
                MenuButton1.Attributes["onmouseover"] = "this.style.textDecoration='underline'";                
                // These are plain client-side script attributes; they only change underlining in
                // the browser and never cause a postback.
                MenuButton1.Attributes["onmouseout"] = "this.style.textDecoration='none'";

                // Setup the mouse over effect for each button
                MenuButton2.Attributes["onmouseover"] = "this.style.textDecoration='underline'";                
                MenuButton2.Attributes["onmouseout"] = "this.style.textDecoration='none'";

                // Setup the mouse over effect for each button
                MenuButton3.Attributes["onmouseover"] = "this.style.textDecoration='underline'";                
                MenuButton3.Attributes["onmouseout"] = "this.style.textDecoration='none'";

                // Setup the mouse over effect for each button
                MenuButton4.Attributes["onmouseover"] = "this.style.textDecoration='underline'";                
                MenuButton4.Attributes["onmouseout"] = "this.style.textDecoration='none'";

                // Setup the mouse over effect for each button
                MenuButton5.Attributes["onmouseover"] = "this.style.textDecoration='underline'";                
                MenuButton5.Attributes["onmouseout"] = "this.style.textDecoration='none'";

                // Setup the mouse over effect for each button
                MenuButton6.Attributes["onmouseover"] = "this.style.textDecoration='underline'";                
                MenuButton6.Attributes["onmouseout"] = "this.style.textDecoration='none'";
            }
            #endregion
        #endregion

        #region Properties

            #region BodyCssClass
            /// <summary>
            /// This property gets or sets the value for 'BodyCssClass'.
            /// </summary>
            public string BodyCssClass
            {
                get { return bodyCssClass; }
                // The setter writes through to the panel at once, so it must not be used before
                // FrameworkInitialize has found MenuControlMainPanel. The field itself is not in
                // ViewState.
                set 
                { 
                    // set value
                    bodyCssClass = value; 
                 
                    // set the cssClass of the mainPanel
                    MenuControlMainPanel.CssClass = value;
                }
            }
            #endregion
            
            #region HasClickHandler
            /// <summary>
            /// This property returns true if this object has a 'ClickHandler'.
            /// </summary>
            public bool HasClickHandler
            {
                get
                {
                    // initial value
                    bool hasClickHandler = (ClickHandler != null);
                    
                    // return value
                    return hasClickHandler;
                }
            }
            #endregion
            
            #region HasLastButtonNumber
            /// <summary>
            /// This property returns true if the 'LastButtonNumber' exists.
            /// </summary>
            public bool HasLastButtonNumber
            {
                // A value of 0 means no button has been selected; button numbers start at 1.
                get
                {
                    // initial value
                    bool hasLastButtonNumber = (this.LastButtonNumber > 0);
                    
                    // return value
                    return hasLastButtonNumber;
                }
            }
            #endregion
            
            #region HasRestoreCssClass
            /// <summary>
            /// This property returns true if the this object has a 'RestoreCssClass'.
            /// </summary>
            public bool HasRestoreCssClass
            {
                get
                {
                    // initial value
                    bool hasRestoreCssClass = (!String.IsNullOrEmpty(this.RestoreCssClass));
                    
                    // return value
                    return hasRestoreCssClass;
                }
            }
            #endregion
            
            #region HasSelectedButtonCssClass
            /// <summary>
            /// This property returns true if the this object has a 'SelectedButtonCssClass'.
            /// </summary>
            public bool HasSelectedButtonCssClass
            {
                get
                {
                    // initial value
                    bool hasSelectedButtonCssClass = (!String.IsNullOrEmpty(this.SelectedButtonCssClass));
                    
                    // return value
                    return hasSelectedButtonCssClass;
                }
            }
            #endregion
            
            #region LastButtonNumber
            /// <summary>
            /// This property gets or sets the value for 'LastButtonNumber'.
            /// </summary>
            public int LastButtonNumber
            {
                // This is kept in ViewState so the selected button survives postbacks. It needs
                // EnableViewState, which FrameworkInitialize sets to true.
                get
                {
                    // Initial value
                    int lastButtonNumber = 0;

                    // Look in ViewState
                    if (ViewState["LastButtonNumber"] != null)
                        lastButtonNumber = (int) ViewState["LastButtonNumber"];

                    // Return value
                    return lastButtonNumber;
                }
                set
                {
                    // Set in ViewState
                    ViewState["LastButtonNumber"] = value;
                }
            }
            #endregion
            
            #region ClickHandler
            /// <summary>
            /// This property gets or sets the value for 'ClickHandler'.
            /// </summary>
            public ButtonClickHandler ClickHandler
            {
                get { return clickHandler; }
                set { clickHandler = value; }
            }
            #endregion
            
            #region RestoreCssClass
            /// <summary>
            /// This property gets or sets the value for 'RestoreCssClass'.
            /// </summary>
            public string RestoreCssClass
            {
                // An empty string and a missing value both count as "no restore class", so a
                // button whose class was empty will not be restored by SelectButton.
                get
                {
                    // Initial value
                    string restoreCssClass = "";

                    // Look in ViewState
                    if (ViewState["RestoreCssClass"] != null)
                        restoreCssClass = (string) ViewState["RestoreCssClass"];

                    // Return value
                    return restoreCssClass;
                }
                set
                {
                    // Set in ViewState
                    ViewState["RestoreCssClass"] = value;
                }
            }
            #endregion
            #region SelectedButtonCssClass
            /// <summary>
            /// This property gets or sets the value for 'SelectedButtonCssClass'.
            /// </summary>
            public string SelectedButtonCssClass
            {
                // If this is empty, SelectButton does nothing at all and LastButtonNumber is never
                // updated.
                get
                {
                    // Initial value
                    string savedCssClass = "";

                    // Look in ViewState
                    if (ViewState["SelectedButtonCssClass"] != null)
                        savedCssClass = (string) ViewState["SelectedButtonCssClass"];

                    // Return value
                    return savedCssClass;
                }
                set
                {
                    // Set in ViewState
                    ViewState["SelectedButtonCssClass"] = value;
                }
            }
            #endregion
        #endregion
    }
}
