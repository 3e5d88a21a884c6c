using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using LorriFen.Web.Util;
using LorriFen.Web.Enumerations;

namespace LorriFen.Web.Controls
{
    #region Class LabelPasswordControl
            
    /// <summary>
    /// This class is used to provide a Label, followed by a
    /// TextBox. This control also supports AutoPostBack.
    /// 
    /// This can be used on the ASP page as follows:
    /// 
    ///  using LorriFen.Web.Controls;
    ///   
    ///   protected LabelTextBoxControl UserName;
    ///   
    ///   and then in the page_Load method something similar to:
    ///   
    ///   if (!this.IsPostBack)
    ///     UserName.LabelText = "User Name:";
    /// 
    /// The data.Panel attribute of the aspx page has
    /// been added as well as an optional width property. 
    /// Leaving these attributes out of your control being added
    /// is entirely optional.
    /// 
    /// <uc1:LabelTextBoxControl ID="UserName" runat="server" 
    /// LabelWidth="150px" 
    /// data.Panel="clearBoth marginTop"
    /// 
    ///          Width="<%= Skin.GetInt(Skin.Width)-20 %>" />
    ///    
    ///   
    /// </summary>
    public partial class LabelPasswordControl : WebBaseControl
    {
        
        #region Private Variables
        /// <summary>
        /// Callers can set this; the TextChanged handler stores the value and then invokes it.
        /// </summary>
        private OnTextChangedCallBack textChangedHandler;
        #endregion

        #region Methods

            #region Page_Load(object sender, EventArgs e)
            /// <summary>
            /// Runs on every request, postbacks included, so the strength indicator's styles and
            /// captions are always reapplied.
            /// </summary>
            protected void Page_Load(object sender, EventArgs e)
            {
                // Sets the strength descriptions on the AJAX PasswordStrengthControl.
                this.PasswordStrength.StrengthStyles = "passwordstrengthweak;passwordstrengthgood;passwordstrengthstrong;";
                // The three captions line up by position with the three styles on the previous
                // line; adding or removing a level means changing both lists together.
                this.PasswordStrength.TextStrengthDescriptions = "Weak;Good;Strong!;";
            }
            #endregion
            
            #region TextChanged(object sender, EventArgs e)
            /// <summary>
            /// Wired to the TextBox in FrameworkInitialize. It keeps the typed text, since a
            /// password-mode box is rendered empty after a postback, and tells the page.
            /// </summary>
            protected void TextChanged(object sender, EventArgs e)
            {
                // store the value
                this.StoreValue();

                // If Has Text Changed Handler
                if (this.HasTextChangedHandler)
                {
                    // Notify the page
                    this.TextChangedHandler(this, this.Text);
                }
            }
            #endregion

            #region ClearValue()
            /// <summary>
            /// Both stores are cleared, because GetPasswordValue prefers the ViewState copy over
            /// the text box.
            /// </summary>
            public void ClearValue()
            {
                // clear the internal value
                this.ViewState.Remove("InternalPassword");

                // clear the text box
                this.Text = "";
            }
            #endregion
            
            #region FrameworkInitialize()
            /// <summary>
            /// This method overrides the base FrameworkInitialize
            /// method and sets the labels in this control.
            /// </summary>
            protected override void FrameworkInitialize()
            {
                // base
                base.FrameworkInitialize();

                // find the fixed controls
                this.LabelTextBoxMainPanel = this.FindControl("LabelTextBoxMainPanel") as Panel;
                // The TextChanged subscription below dereferences TextBox without a null check, so
                // the markup must contain a TextBox with this ID.
                this.Label = this.FindControl("Label") as Label;
                // The "as" cast gives null if the child is not a TextBox, and the event wiring
                // would then throw.
                this.TextBox = this.FindControl("TextBox") as TextBox;
                // Page_Load sets properties on PasswordStrength without a check, so this child
                // must exist as well.
                this.PasswordStrength = this.FindControl("PasswordStrength") as PasswordStrength;

                // add the event handler
                this.TextBox.TextChanged += new EventHandler(TextChanged);
            }
            #endregion

            #region GetPasswordStrength(string password)
            /// <summary>
            /// The description comes from the PasswordScore enum name, with a space added after
            /// "Very". For example, a score named VeryWeak becomes "Very Weak". The starting value
            /// "blank" is always overwritten.
            /// </summary>
            public static string GetPasswordStrength(string password)
            {
                // initial value
                string passwordStrengthDescription = "blank";
                
                // Get the strength score.
                PasswordScore score = PasswordAdvisor.CheckStrength(password);

                // Create a string from the PasswordScore.
                passwordStrengthDescription = score.ToString().Replace("Very", "Very ");

                // Sets the strengthDescriptionLabel for the PasswordScore enum, but not for all of the PasswordScore enums.
                switch (score)
                {
                    // Good is fixed as "Good", matching the client-side indicator's caption.
                    case PasswordScore.Good:
                        // just the way the javascript did it
                        passwordStrengthDescription = "Good";
                        // Scores not listed here keep the enum-derived text unchanged.
                        break;

                    // Strong gets a "!" to match the "Strong!" caption set in Page_Load.
                    case PasswordScore.Strong:
                        // Only Strong gets the suffix; names that already contained "Very" keep
                        // only the inserted space.
                        passwordStrengthDescription += "!";
                        // Any score not named in the switch falls through with its enum-derived
                        // text.
                        break;
                }

                // return value
                return passwordStrengthDescription;
            }
            #endregion

            #region GetPasswordValue()
            /// <summary>
            /// A non-empty ViewState password wins over the text box, so the value survives
            /// postbacks where the password box comes back empty. ClearValue is the only way shown
            /// to drop it.
            /// </summary>
            public string GetPasswordValue()
            {
                // initial value
                string passwordValue = "";

                // if the internal password exists
                if (this.HasInternalPassword)
                {
                    // this is the password
                    passwordValue = this.InternalPassword;
                }
                else
                {
                    // use the text box.
                    passwordValue = this.Text;
                }

                // return value
                return passwordValue;
            }
            #endregion

            #region SetFocusToTextBox()
            /// <summary>
            /// Focus asks the page to focus this box when it renders; TextBox must not be null
            /// here.
            /// </summary>
            internal void SetFocusToTextBox()
            {
                // Throws if the TextBox was not found in FrameworkInitialize.
                this.TextBox.Focus();
            }
            #endregion
            
            #region StoreValue()
            /// <summary>
            /// Keeps the text in ViewState for GetPasswordValue, not in the box's value attribute,
            /// where the page would carry the password as plain text.
            /// </summary>
            public void StoreValue()
            {
                // keep the text in ViewState, for GetPasswordValue
                this.InternalPassword = this.Text;
            }
            #endregion
            
        #endregion
        
        #region Properties

            #region CssClass
            /// <summary>
            /// This property gets or sets the value for 'CssClass'.
            /// </summary>
            public string CssClass
            {
                // Reads as empty when the panel is missing.
                get
                {
                    // initial value
                    string cssClass = "";

                    // if the label control exists
                    if (this.LabelTextBoxMainPanel != null)
                    {
                        // set the  return value
                        cssClass = LabelTextBoxMainPanel.CssClass;
                    }

                    // retur value
                    return cssClass;
                }
                // Styles the outer panel that holds the label, the box and the strength indicator.
                set
                {
                    // if the label control exists
                    if (this.LabelTextBoxMainPanel != null)
                    {
                        // set the  return value
                        LabelTextBoxMainPanel.CssClass = value;
                    }
                }
            }
            #endregion

            #region HasInternalPassword
            /// <summary>
            /// This property returns true if the 'HasInternalPassword' exists.
            /// </summary>
            public bool HasInternalPassword
            {
                // An empty stored password counts as none, so GetPasswordValue falls back to the
                // text box.
                get
                {
                    // initial value
                    bool hasInternalPassword = !String.IsNullOrEmpty(this.InternalPassword);

                    // return value
                    return hasInternalPassword;
                }
            }
            #endregion
            
            #region HasTextChangedHandler
            /// <summary>
            /// This property returns true if the 'HasTextChangedHandler' exists.
            /// </summary>
            public bool HasTextChangedHandler
            {
                // True only when a callback has been assigned; TextChanged then calls it.
                get
                {
                    // initial value
                    bool hasTextChangedHandler = (this.TextChangedHandler != null);

                    // return value
                    return hasTextChangedHandler;
                }
            }
            #endregion
            
            #region InternalPassword
            /// <summary>
            /// This property gets or sets the value for 'InternalPassword'.
            /// </summary>
            public string InternalPassword
            {
                // Reads from ViewState, so the value lasts across postbacks of this page only, and
                // is empty until something stores it.
                get
                {
                    // initial value
                    string internalPassword = "";
                    
                    // if the stored value exists
                    if (this.ViewState["InternalPassword"] != null)
                    {
                        // The cast assumes only strings are stored under this key; any other type
                        // would throw InvalidCastException.
                        internalPassword = (string) ViewState["InternalPassword"];
                    }
                    
                    // return value
                    return internalPassword;
                }
                // Null and empty writes are ignored, so this setter cannot clear the stored
                // password; use ClearValue.
                set
                {
                    // If the value exists
                    if (! String.IsNullOrEmpty(value))
                    {
                        // set the value 
                        this.ViewState["InternalPassword"] = value;
                    }
                }
            }
            #endregion
            
            #region LabelCssClass
            /// <summary>
            /// This property returns the value for 'LabelCssClass'.
            /// </summary>
            public string LabelCssClass
            {
                // Returns an empty string when the caption label is missing.
                get
                {
                    // initial return value
                    string labelCssClass = "";
                    
                    // if the Label control exists
                    if (this.Label != null)
                    {
                        // set the return value
                        labelCssClass = Label.CssClass;
                    }
                    
                    // return value
                    return labelCssClass;
                }
                // The write is dropped when the label is missing.
                set
                {
                    // if the Label control exists
                    if (this.Label != null)
                    {
                        // set the  return value
                        Label.CssClass = value;
                    }
                }
            }
            #endregion

            #region LabelText
            /// <summary>
            /// This property returns the value for 'LabelText'.
            /// </summary>
            public string LabelText
            {
                // This is the caption, not the password text.
                get
                {
                    // initial return value
                    string labelText = "";
                    
                    // if the Label control exists
                    if (this.Label != null)
                    {
                        // set the return value
                        labelText = Label.Text;
                    }
                    
                    // return value
                    return labelText;
                }
                // The write is dropped when the label is missing.
                set
                {
                    // if the Label control exists
                    if (this.Label != null)
                    {
                        // set the  return value
                        Label.Text = value;
                    }
                }
            }
            #endregion

            #region LabelWidth
            /// <summary>
            /// This property returns the value for 'LabelWidth'.
            /// </summary>
            public Unit LabelWidth
            {
                // Reads as a zero Unit when the label is missing.
                get
                {
                    // initial return value
                    Unit labelWidth = 0;
                    
                    // if the Label control exists
                    if (this.Label != null)
                    {
                        // set the return value
                        labelWidth = Label.Width;
                    }
                    
                    // return value
                    return labelWidth;
                }
                // Sizes the caption label only.
                set
                {
                    // if the Label control exists
                    if (this.Label != null)
                    {
                        // set the  return value
                        Label.Width = value;
                    }
                }
            }
            #endregion
            
            #region MaxLength
            /// <summary>
            /// This property returns the value for 'MaxLength'.
            /// </summary>
            public int MaxLength
            {
                // Returns 0 when the box is missing; in ASP.NET, 0 also means no length limit.
                get
                {
                    // initial value
                    int maxLength = 0;
                    
                    // has textbox
                    if (this.TextBox != null)
                    {
                        // The value returned here comes straight from the TextBox.
                        return this.TextBox.MaxLength;
                    }
                    
                    // return value
                    return maxLength;
                }
                // Ignored when the box is missing.
                set
                {
                    // has textbox
                    if (this.TextBox != null)
                    {
                        // Applies only to typed input; text set in code is not cut to this length.
                        this.TextBox.MaxLength = value;
                    }
                }
            }
            #endregion
            
            #region PasswordMode
            /// <summary>
            /// This property gets or sets the value for 'PasswordMode'.
            /// </summary>
            public bool PasswordMode
            {
                // True only when the box exists and is in Password mode.
                get
                {
                    // initial value
                    bool passwordMode = false;

                    // if the TextBox exists
                    if ((this.TextBox != null) && (this.TextBox.TextMode == TextBoxMode.Password))
                    {
                        // set the  return value
                        passwordMode = true;
                    }

                    // retur value
                    return passwordMode;
                }
                // Only false is acted on and switches the box to a single-line box. Setting true
                // changes nothing, so password mode comes only from the markup.
                set
                {
                    // if the TextBox exists
                    if (this.TextBox != null)
                    {
                        // if this is not a password mode
                        if (value == false)
                        {
                            // not a password
                            this.TextBox.TextMode = TextBoxMode.SingleLine;
                        }
                    }
                }
            }
            #endregion
            
            #region PasswordStrengthEnabled
            /// <summary>
            /// This property gets or sets the value for 'PasswordStrengthEnabled'.
            /// </summary>
            public bool PasswordStrengthEnabled
            {
                // Reads false when the indicator is missing.
                get
                {
                    // initial value
                    bool passwordStrengthEnabled = false;

                    // if the PasswordStrength control exists
                    if (this.PasswordStrength != null)
                    {
                        // set the  return value
                        passwordStrengthEnabled = PasswordStrength.Enabled;
                    }

                    // retur value
                    return passwordStrengthEnabled;
                }
                // The write is dropped when the indicator is missing.
                set
                {
                    // if the PasswordStrength control exists
                    if (this.PasswordStrength != null)
                    {
                        // set the  return value
                        PasswordStrength.Enabled = value;
                    }
                }
            }
            #endregion
            
            #region Text
            /// <summary>
            /// This property returns the value for 'Text'.
            /// </summary>
            public string Text
            {
                // The box's current text. It can be empty after a postback in password mode, which
                // is why GetPasswordValue checks the stored password first.
                get
                {
                    // initial return value
                    string text = "";
                    
                    // if the TextBox control exists
                    if (this.TextBox != null)
                    {
                        // set the return value
                        text = TextBox.Text;
                    }
                    
                    // return value
                    return text;
                }
                // Setting this does not touch the stored ViewState password.
                set
                {
                    // if the TextBox control exists
                    if (this.TextBox != null)
                    {
                        // set the  return value
                        this.TextBox.Text = value;
                    }
                }
            }
            #endregion

            #region TextBoxCssClass
            /// <summary>
            /// This property returns the value for 'TextBoxCssClass'.
            /// </summary>
            public string TextBoxCssClass
            {
                // Reads as empty when the box is missing.
                get
                {
                    // initial return value
                    string textBoxCssClass = "";
                    
                    // if the TextBox control exists
                    if (this.TextBox != null)
                    {
                        // set the return value
                        textBoxCssClass = TextBox.CssClass;
                    }
                    
                    // return value
                    return textBoxCssClass;
                }
                // Styles the input box only.
                set
                {
                    // if the TextBox control exists
                    if (this.TextBox != null)
                    {
                        // set the  return value
                        this.TextBox.CssClass = value;
                    }
                }
            }
            #endregion

            #region TextBoxText

            /// <summary>
            /// This property returns the value for 'TextBoxText'.
            /// </summary>
            public string TextBoxText
            {
                // Same source as Text.
                get
                {
                    // initial return value
                    string textBoxText = "";

                    // if the TextBox control exists
                    if (this.TextBox != null)
                    {
                        // set the return value
                        textBoxText = TextBox.Text;
                    }

                    // return value
                    return textBoxText;
                }
                // Has the same effect as setting Text.
                set
                {
                    // if the TextBox control exists
                    if (this.TextBox != null)
                    {
                        // set the  return value
                        this.TextBox.Text = value;
                    }
                }
            }
            #endregion
            
            #region TextBoxWidth
            /// <summary>
            /// This property returns the value for 'TextBoxWidth'.
            /// </summary>
            public Unit TextBoxWidth
            {
                // Reads as a zero Unit when the box is missing.
                get
                {
                    // initial return value
                    Unit textBoxWidth = 0;
                    
                    // if the TextBox control exists
                    if (this.TextBox != null)
                    {
                        // set the return value
                        textBoxWidth = TextBox.Width;
                    }
                    
                    // return value
                    return textBoxWidth;
                }
                // Sizes the input box only.
                set
                {
                    // if the TextBox control exists
                    if (this.TextBox != null)
                    {
                        // set the  return value
                        TextBox.Width = value;
                    }
                }
            }
            #endregion
            
            #region TextChangedHandler
            /// <summary>
            /// This property gets or sets the value for 'TextChangedHandler'.
            /// </summary>
            public OnTextChangedCallBack TextChangedHandler
            {
                // A plain backing field; it is not kept in ViewState, so it must be set again on
                // every request.
                get { return textChangedHandler; }
                // Assigning null makes HasTextChangedHandler report false.
                set { textChangedHandler = value; }
            }
            #endregion
            
            #region Width
            /// <summary>
            /// This property gets or sets the value for 'Width'.
            /// </summary>
            public Unit Width
            {
                // Reads as zero when the panel is missing.
                get
                {
                    // initial value
                    Unit width = 0;

                    // if the label control exists
                    if (this.LabelTextBoxMainPanel != null)
                    {
                        // set the  return value
                        width = LabelTextBoxMainPanel.Width;
                    }

                    // retur value
                    return width;
                }
                // Sizes the outer panel.
                set
                {
                    // if the label control exists
                    if (this.LabelTextBoxMainPanel != null)
                    {
                        // set the  return value
                        LabelTextBoxMainPanel.Width = value;
                    }
                }
            }
            #endregion
            
        #endregion

    }
    #endregion
}
