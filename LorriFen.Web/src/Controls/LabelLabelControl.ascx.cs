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
    #region class LabelLabelControl : WebBaseControl
    /// <summary>
    /// This class is used to provide a Label, followed by a
    /// a Label. The optionally Label version is the
    /// 'value' of the label displayed. This label supports
    /// both the idea of a name and a value to display.
    /// 
    /// This can be used on the ASP page as follows:
    /// 
    ///  using LorriFen.Web.Controls;
    ///   
    ///   protected LabelLabelControl UserName;
    ///   
    ///   and then in the page_Load method something similar to:
    /// 
    ///   if (!this.IsPostBack)
    ///       UserName.LabelText = "User Name:";
    /// 
    ///       UserName.ValueLabelText = user.UserName;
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
    /// </summary>
    public partial class LabelLabelControl : WebBaseControl
    {
        #region Methods


            #region Page_Load(object sender, EventArgs e)
            /// <summary>
            /// Nothing is set on load; the caller fills in the caption and value text, usually only
            /// when the page is not a postback.
            /// </summary>
            protected void Page_Load(object sender, EventArgs e)
            {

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
                this.LabelLabelMainPanel = this.FindControl("LabelLabelMainPanel") as Panel;
                // FindControl returns null when no child with this ID exists, and the "as" cast
                // also gives null for a child of another type. Every guarded property below then
                // reads as empty or zero and ignores writes.
                Label = this.FindControl("Label") as Label;
                // The ValueLabel holds the displayed value; Text and ValueLabelText both read and
                // write this same label.
                ValueLabel = this.FindControl("ValueLabel") as Label;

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
                // Unlike most properties here, CssClass has no null check, so it throws if the
                // panel was not found in FrameworkInitialize.
                get
                {
                    // return value
                    return LabelLabelMainPanel.CssClass;
                }
                // This setter also assumes the panel exists; setting CssClass before
                // FrameworkInitialize has found it throws a NullReferenceException.
                set
                {
                    // set value
                    LabelLabelMainPanel.CssClass = value;
                }
            }
            #endregion
        
            #region Enabled
            /// <summary>
            /// This property gets or sets the value for 'Enabled'.
            /// </summary>
            public bool Enabled
            {
                // Reports false when the panel is missing, so a missing panel cannot be told apart
                // from a disabled one.
                get
                {
                    // initial value
                    bool enabled = false;

                    // if the label control exists
                    if (this.LabelLabelMainPanel != null)
                    {
                        // set the  return value
                        enabled = LabelLabelMainPanel.Enabled;
                    }

                    // retur value
                    return enabled;
                }
                // Disabling the panel disables everything inside it; when the panel is missing the
                // value is dropped silently.
                set
                {
                    // if the label control exists
                    if (this.LabelLabelMainPanel != null)
                    {
                        // set the  return value
                        LabelLabelMainPanel.Enabled = value;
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
                // Only positive values count. Zero, an empty value and unparsable text (which
                // IntValue returns as -1) all give false.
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
                // Null and empty both count as no text; whitespace such as " " counts as text.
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
                // Returns 0 for empty text, the parsed number when Int32.TryParse succeeds, and -1
                // when it fails. Examples: "" gives 0, "42" gives 42, "abc" gives -1. A typed "-1"
                // also gives -1, so that value is ambiguous.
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
                // Returns an empty string rather than null when the caption label is missing.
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
                // The write is dropped when the caption label is missing.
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
                // This is the caption text, not the displayed value; the value is Text or
                // ValueLabelText.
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
                // The write is dropped when the label is missing, so a caption set on a broken
                // markup template simply does not appear.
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
                // Reads as a zero Unit when the label is missing.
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
                // The width applies to the caption label only; the whole row is sized by Width.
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
            
            #region Text
            /// <summary>
            /// This property gets or sets the value for 'Text'.
            /// </summary>
            public string Text
            {
                // Same source as ValueLabelText; IntValue and HasText read through this property.
                get
                {
                    // initial value
                    string text = "";

                    // if the Label control exists
                    if (this.ValueLabel != null)
                    {
                        // set the  return value
                        text = ValueLabel.Text;
                    }

                    // retur value
                    return text;
                }
                // Writes to the same label as ValueLabelText, so the last write wins.
                set
                {
                    // if the Label control exists
                    if (this.ValueLabel != null)
                    {
                        // set the  return value
                        ValueLabel.Text = value;
                    }
                }
            }
            #endregion
        
            #region ValueLabelCssClass
            /// <summary>
            /// This property gets or sets the value for 'ValueLabelCssClass'.
            /// </summary>
            public string ValueLabelCssClass
            {
                // Styles only the value label, separate from LabelCssClass and the panel's
                // CssClass.
                get
                {
                    // initial value
                    string valueLabelCssClass = "";

                    // if the Label control exists
                    if (this.ValueLabel != null)
                    {
                        // set the  return value
                        valueLabelCssClass = ValueLabel.CssClass;
                    }

                    // retur value
                    return valueLabelCssClass;
                }
                // The write is dropped when the value label is missing.
                set
                {
                    // if the Label control exists
                    if (this.ValueLabel != null)
                    {
                        // set the  return value
                        ValueLabel.CssClass = value;
                    }
                }
            }
            #endregion
            
            #region ValueLabelText
            /// <summary>
            /// This property gets or sets the value for 'ValueLabelText'.
            /// </summary>
            public string ValueLabelText
            {
                // Same value as Text, exposed under a second name for markup and callers.
                get
                {
                    // initial value
                    string valueLabelText = "";

                    // if the Label control exists
                    if (this.ValueLabel != null)
                    {
                        // set the  return value
                        valueLabelText = ValueLabel.Text;
                    }

                    // retur value
                    return valueLabelText;
                }
                // Has the same effect as setting Text.
                set
                {
                    // if the Label control exists
                    if (this.ValueLabel != null)
                    {
                        // set the  return value
                        ValueLabel.Text = value;
                    }
                }
            }
            #endregion
            
            #region ValueLabelWidth
            /// <summary>
            /// This property gets or sets the value for 'ValueLabelWidth'.
            /// </summary>
            public Unit ValueLabelWidth
            {
                // Reads as a zero Unit when the value label is missing.
                get
                {
                    // initial value
                    Unit valueLabelWidth = 0;

                    // if the Label control exists
                    if (this.ValueLabel != null)
                    {
                        // set the  return value
                        valueLabelWidth = ValueLabel.Width;
                    }

                    // retur value
                    return valueLabelWidth;
                }
                // Sizes the value label only.
                set
                {
                    // if the Label control exists
                    if (this.ValueLabel != null)
                    {
                        // set the  return value
                        ValueLabel.Width = value;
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
                // The outer panel's width; reads as zero when the panel is missing.
                get
                {
                    // initial value
                    Unit width = 0;

                    // if the label control exists
                    if (this.LabelLabelMainPanel != null)
                    {
                        // set the  return value
                        width = LabelLabelMainPanel.Width;
                    }

                    // retur value
                    return width;
                }
                // Sets the width of the outer panel that wraps both labels.
                set
                {
                    // if the label control exists
                    if (this.LabelLabelMainPanel != null)
                    {
                        // set the  return value
                        LabelLabelMainPanel.Width = value;
                    }
                }
            }
            #endregion
        
        #endregion
    }
    #endregion
 
}
