using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;


namespace LorriFen.Web.Controls
{
    #region Class LabelTextBoxWatermarkControl : WebBaseControl

        
    /// <summary>
    /// This class is used to provide a Label, followed by a
    /// TextBox that displays a watermark while it is empty.
    /// </summary>
    public partial class LabelTextBoxWatermarkControl : WebBaseControl
    {
        
        #region Methods

            #region Page_Load(object sender, EventArgs e)
            /// <summary>
            /// No setup on load; the watermark text and style come from the properties below.
            /// </summary>
            protected void Page_Load(object sender, EventArgs e)
            {
            
            }
            #endregion

            #region FrameworkInitialize()
            /// <summary>
            /// This method overrides the base FrameworkInitialize
            /// method and finds the controls in this control.
            /// </summary>
            protected override void FrameworkInitialize()
            {
                // base
                base.FrameworkInitialize();

                // find the fixed controls
                this.LabelTextBoxMainPanel = this.FindControl("LabelTextBoxMainPanel") as Panel;
                // The "as" cast leaves the field null for a missing or mistyped child.
                this.Label = this.FindControl("Label") as Label;
                // Unlike the other text controls, no TextChanged handler is wired, so StoreValue
                // runs only when it is called directly.
                this.TextBox = this.FindControl("TextBox") as TextBox;
                // If the extender is missing, WatermarkText and WatermarkCssClass read as empty
                // and ignore writes.
                this.WatermarkControl = this.FindControl("WatermarkControl") as TextBoxWatermarkExtender;
            }
            #endregion
            
            #region SetFocusToTextBox()
            /// <summary>
            /// Throws if TextBox is null.
            /// </summary>
            internal void SetFocusToTextBox()
            {
                // Focus is applied when the page renders.
                TextBox.Focus();
            }
            #endregion
            
            #region StoreValue()
            /// <summary>
            /// Copies the current text into the rendered value attribute.
            /// </summary>
            internal void StoreValue()
            {
                // keep the text in the value attribute
                TextBox.Attributes.Add("value", this.Text);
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
                // Not null-guarded; it throws if the panel is missing.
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
        
            #region Enabled
            /// <summary>
            /// This property gets or sets the value for 'Enabled'.
            /// </summary>
            public bool Enabled
            {
                // False when the panel is missing.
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
                // The write is dropped when the panel is missing.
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
            
            #region HasIntValue
            /// <summary>
            /// This property returns the value for 'HasIntValue'.
            /// </summary>
            public bool HasIntValue
            {
                // Only positive numbers count; 0, empty and unparsable text (which gives -1)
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
                // Whitespace counts as text.
                get
                {
                    // initial value
                    bool hasText = !String.IsNullOrEmpty(this.Text);
                
                    // return value
                    return hasText;
                }
            }
            #endregion
            
            #region IntValue
            /// <summary>
            /// This property returns the value for 'IntValue'.
            /// </summary>
            public int IntValue
            {
                // Returns 0 for empty text, the parsed number, or -1 on failure; "-1" typed by a
                // user looks the same as a failure.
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
            /// This property gets or sets the value for 'LabelCssClass'.
            /// </summary>
            public string LabelCssClass
            {
                // Empty when the label is missing.
                get
                {
                    // initial value
                    string labelCssClass = "";

                    // if the Label control exists
                    if (this.Label != null)
                    {
                        // set the  return value
                        labelCssClass = Label.CssClass;
                    }

                    // retur value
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
            /// This property gets or sets the value for 'LabelText'.
            /// </summary>
            public string LabelText
            {
                // The caption, not the entered text.
                get
                {
                    // initial value
                    string labelText = "";

                    // if the Label control exists
                    if (this.Label != null)
                    {
                        // set the  return value
                        labelText = Label.Text;
                    }

                    // retur value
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
            /// This property gets or sets the value for 'LabelWidth'.
            /// </summary>
            public Unit LabelWidth
            {
                // Zero when the label is missing.
                get
                {
                    // initial value
                    Unit labelWidth = 0;

                    // if the Label control exists
                    if (this.Label != null)
                    {
                        // set the  return value
                        labelWidth = Label.Width;
                    }

                    // retur value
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
                // No null check.
                get
                {
                    // Throws if TextBox was not found.
                    return TextBox.MaxLength;
                }
                // No null check.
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
                // False for single-line mode or when the box is missing.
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
                // Both values are applied.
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
                // The live box text.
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
                // The write is dropped when the box is missing.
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
                // Applied only when already multiline, so set Multiline first.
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
            
            #region WatermarkCssClass
            /// <summary>
            /// This property gets or sets the value for 'WatermarkCssClass'.
            /// </summary>
            public string WatermarkCssClass
            {
                // Empty when the extender is missing.
                get
                {
                    // initial value
                    string watermarkCssClass = "";

                    // if the WatermarkControl control exists
                    if (this.WatermarkControl != null)
                    {
                        // set the  return value
                        watermarkCssClass = WatermarkControl.WatermarkCssClass;
                    }

                    // retur value
                    return watermarkCssClass;
                }
                // The style is used while the box shows the watermark; the write is dropped
                // without the extender.
                set
                {
                    // if the WatermarkControl control exists
                    if (this.WatermarkControl != null)
                    {
                        // set the  return value
                        WatermarkControl.WatermarkCssClass = value;
                    }
                }
            }
            #endregion
            
            #region WatermarkText
            /// <summary>
            /// This property gets or sets the value for 'WatermarkText'.
            /// </summary>
            public string WatermarkText
            {
                // Empty when the extender is missing.
                get
                {
                    // initial value
                    string watermarkText = "";

                    // if the WatermarkControl control exists
                    if (this.WatermarkControl != null)
                    {
                        // set the  return value
                        watermarkText = WatermarkControl.WatermarkText;
                    }

                    // retur value
                    return watermarkText;
                }
                // The write is dropped when the extender is missing.
                set
                {
                    // if the WatermarkControl control exists
                    if (this.WatermarkControl != null)
                    {
                        // set the  return value
                        WatermarkControl.WatermarkText = value;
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
