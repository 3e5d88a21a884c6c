using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

// name spaces
using LorriFen.Web.Util;

namespace LorriFen.Web.Controls
{
    #region class LabelTextBoxControl : WebBaseControl
    /// <summary>
    /// This class is used to provide a Label, followed by a
    /// a textbox. This control also supports AutoPostBack.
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
    public partial class LabelTextBoxControl : WebBaseControl
    {
        #region Methods

            #region Page_Load(object sender, EventArgs e)
            /// <summary>
            /// This method handles the user control's Load event.
            /// </summary>
            public void Page_Load(object sender, EventArgs e)
            {
                
            }
            #endregion
            
            #region TextChanged(object sender, EventArgs e)
            /// <summary>
            /// Wired in FrameworkInitialize. It copies the typed text into ViewState so
            /// GetTextBoxValue still has it on later postbacks.
            /// </summary>
            public void TextChanged(object sender, EventArgs e)
            {
                // store the value
                this.StoreValue();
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
                // A missing child leaves the field null, and the guarded properties then return
                // defaults.
                this.Label = this.FindControl("Label") as Label;
                // The event wiring below dereferences TextBox without a check, so a TextBox with
                // this ID must exist in the markup.
                this.TextBox = this.FindControl("TextBox") as TextBox;

                // add the event handler
                this.TextBox.TextChanged += new EventHandler(TextChanged);
            }
            #endregion
            
            #region GetLabel()
            /// <summary>
            /// This method returns the value for 'Label'
            /// </summary>
            public Label GetLabel()
            {
                // return value
                return Label;
            }
            #endregion

            #region GetTextBoxValue()
            /// <summary>
            /// This method returns the value for 'TextBoxValue'
            /// </summary>
            public string GetTextBoxValue()
            {
                // initial value
                string textBoxValue = "";

                // if the properties value exists
                if (HasInternalValue)
                {
                    // This is the textbox value
                    textBoxValue = InternalValue;
                }
                else
                {
                    // Use the this.Text value
                    textBoxValue = this.Text;
                }

                // return value
                return textBoxValue;
            }
            #endregion
            
            #region SetFocusToTextBox()
            /// <summary>
            /// Public here, unlike in the password and watermark controls. It throws if TextBox is
            /// null.
            /// </summary>
            public void SetFocusToTextBox()
            {
                // Focus is applied when the page renders.
                TextBox.Focus();
            }
            #endregion
            
            #region StoreValue()
            /// <summary>
            /// An empty text stores an empty string, which HasInternalValue then treats as no
            /// value.
            /// </summary>
            internal void StoreValue()
            {
                // store the text as the internal value
                InternalValue = this.Text;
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
                // Not null-guarded, unlike most properties; it throws if the panel is missing.
                get
                {
                    // return value
                    return LabelTextBoxMainPanel.CssClass;
                }
                // Not null-guarded; it throws if the panel is missing.
                set
                {
                    // set value
                    LabelTextBoxMainPanel.CssClass = value;
                }
            }
            #endregion
            
            #region DoubleValue
            /// <summary>
            /// This property returns the value for 'DoubleValue'.
            /// </summary>
            public double DoubleValue
            {
                // Returns 0.0 for empty text, the parsed number, or -1 when double.TryParse fails.
                // Parsing follows the server's current culture, so "1.5" and "1,5" can give
                // different results. A typed "-1" cannot be told apart from a failure.
                get
                {
                    // initial value
                    double doubleValue = 0.0;
                    
                    // if there is text
                    if (this.HasText)
                    {
                        // holds the result
                        double result = 0.0;
                        
                        // Always try to parse first
                        bool parse = double.TryParse(this.Text, out result);
                        
                        // if the parse worked
                        if (parse)
                        {
                            // set the return value
                            doubleValue = result;
                        }
                        else
                        {
                            // indicate not a number
                            doubleValue = -1;
                        }
                    }          
                    
                    // return value
                    return doubleValue;
                }
            }
            #endregion
        
            #region Enabled
            /// <summary>
            /// This property gets or sets the value for 'Enabled'.
            /// </summary>
            public bool Enabled
            {
                // Reads false when the panel is missing.
                get
                {
                    // initial value
                    bool enabled = false;

                    // if the label control exists
                    if (this.LabelTextBoxMainPanel != null)
                    {
                        // set the  return value
                        enabled = LabelTextBoxMainPanel.Enabled;
                    }

                    // retur value
                    return enabled;
                }
                // Disables the whole row; the write is dropped when the panel is missing.
                set
                {
                    // if the label control exists
                    if (this.LabelTextBoxMainPanel != null)
                    {
                        // set the  return value
                        LabelTextBoxMainPanel.Enabled = value;
                    }
                }
            }
            #endregion
            
            #region HasInternalValue
            /// <summary>
            /// This property returns true if the 'HasInternalValue' exists.
            /// </summary>
            public bool HasInternalValue
            {
                // Empty counts as no value, so GetTextBoxValue then falls back to the live text.
                get
                {
                    // initial value
                    bool hasInternalValue = !String.IsNullOrEmpty(this.InternalValue);
                
                    // return value
                    return hasInternalValue;
                }
            }
            #endregion
            
            #region HasIntValue
            /// <summary>
            /// This property returns the value for 'HasIntValue'.
            /// </summary>
            public bool HasIntValue
            {
                // Only positive integers count. 0, empty and unparsable text (which gives -1)
                // return false.
                get
                {
                    // initial value
                    bool hasIntValue = this.IntValue > 0;
                    
                    // return value
                    return hasIntValue;  
                }
            }
            #endregion
            
            #region HasText
            /// <summary>
            /// This property returns true if the 'HasText' exists.
            /// </summary>
            public bool HasText
            {
                // Whitespace counts as text; only null or empty does not.
                get
                {
                    // initial value
                    bool hasText = !String.IsNullOrEmpty(this.Text);
                
                    // return value
                    return hasText;
                }
            }
            #endregion
            
            #region Height
            /// <summary>
            /// This property gets or sets the value for 'Height'.
            /// </summary>
            public Unit Height
            {
                // Reads as zero when the panel is missing.
                get
                {
                    // initial value
                    Unit height = 0;

                    // if the label control exists
                    if (this.LabelTextBoxMainPanel != null)
                    {
                        // set the  return value
                        height = LabelTextBoxMainPanel.Height;
                    }

                    // retur value
                    return height;
                }
                // Sets the outer panel's height, separate from TextBoxHeight.
                set
                {
                    // if the label control exists
                    if (this.LabelTextBoxMainPanel != null)
                    {
                        // set the  return value
                        LabelTextBoxMainPanel.Height = value;
                    }
                }
            }
            #endregion
            
            #region InternalValue
            /// <summary>
            /// This property gets or sets the value for 'InternalValue'.
            /// </summary>
            public string InternalValue
            {
                // Empty until StoreValue runs, then kept across postbacks in ViewState.
                get
                {
                    // initial value
                    string internalValue = "";

                    // if some value exists
                    if (this.ViewState["InternalValue"] != null)
                    {
                        // The cast assumes a string is stored here; any other type throws.
                        internalValue = (string) ViewState["InternalValue"];
                    }

                   // return value
                    return internalValue;
                }
                // Unlike the password control, this setter accepts null and empty, which clears
                // the value for HasInternalValue.
                set
                {
                    // set the value 
                    this.ViewState["InternalValue"] = value;
                }
            }
            #endregion
            
            #region IntValue
            /// <summary>
            /// This property returns the value for 'IntValue'.
            /// </summary>
            public int IntValue
            {
                // Returns 0 for empty text, the parsed value, or -1 when parsing fails. For
                // example "12" gives 12 and "12a" gives -1.
                get
                {
                    // initial value
                    int intValue = 0;
                    
                    // if there is text
                    if (this.HasText)
                    {
                        // holds the result
                        int result = 0;

                        // Always try to parse first
                        bool parse = Int32.TryParse(this.Text, out result);
                        
                        // if the parse worked
                        if (parse)
                        {
                            // set the return value
                            intValue = result;
                        }
                        else
                        {
                            // indicate not a number
                            intValue = -1;
                        }
                    }          
                    
                    // return value
                    return intValue;
                }
            }
            #endregion
            
            #region LabelCssClass
            /// <summary>
            /// This property returns the value for 'LabelCssClass'.
            /// </summary>
            public string LabelCssClass
            {
                // Empty when the caption label is missing.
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
                // The caption, not the entered text.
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
                // Zero when the label is missing.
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
                // Sizes the caption only.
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
                // No null check here, unlike the password control.
                get
                {
                    // Throws if TextBox was not found.
                    return TextBox.MaxLength;
                }
                // No null check; it throws if TextBox is null.
                set
                {
                    // Limits typed input only.
                    TextBox.MaxLength = value;
                }
            }
            #endregion
            
            #region Multiline
            /// <summary>
            /// This property gets or sets the value for 'Multiline'.
            /// </summary>
            public bool Multiline
            {
                // False both for single-line mode and when the box is missing.
                get
                {
                    // initial value
                    bool multiline = false;

                    // if the TextBox exists
                    if (this.TextBox != null)
                    {
                        // set the  return value
                        multiline = (this.TextBox.TextMode == TextBoxMode.MultiLine);
                    }

                    // retur value
                    return multiline;
                }
                // Both values are applied, so setting false also leaves password mode.
                set
                {
                    // if the TextBox exists
                    if (this.TextBox != null)
                    {
                        // if we need to change the multiline value
                        if (value == true)
                        {
                            // set it
                            this.TextBox.TextMode = TextBoxMode.MultiLine;
                        }
                        else
                        {
                            // set default
                            this.TextBox.TextMode = TextBoxMode.SingleLine;
                        }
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
                // Reads the live TextBox value, not the stored InternalValue.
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
                // Does not update InternalValue, so GetTextBoxValue may still return an older
                // stored value.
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
                // Empty when the box is missing.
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
            
            #region TextBoxHeight
            /// <summary>
            /// This property returns the value for 'TextBoxHeight'.
            /// Note: this is only relevant for multiline TextBox controls.
            /// </summary>
            public Unit TextBoxHeight
            {
                // Zero when the box is missing.
                get
                {
                    // initial return value
                    Unit textBoxHeight = 0;
                    
                    // if the TextBox control exists
                    if (this.TextBox != null)
                    {
                        // set the return value
                        textBoxHeight = TextBox.Height;
                    }
                    
                    // return value
                    return textBoxHeight;
                }
                // Ignored unless Multiline is already true, so set Multiline before this property.
                set
                {
                    // if the TextBox control exists, and this is multiline
                    if ((this.TextBox != null) && (this.Multiline == true))
                    {
                        // set the  return value
                        TextBox.Height = value;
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
                        TextBox.Text = value;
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
                // Zero when the box is missing.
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
            
            #region Width
            /// <summary>
            /// This property gets or sets the value for 'Width'.
            /// </summary>
            public Unit Width
            {
                // Zero when the panel is missing.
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
