#region using statements

using AjaxControlToolkit;
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

#endregion

namespace LorriFen.Web.Controls
{
    #region class LabelCalendarControl
    /// <summary>
    /// Labelled date entry: a text box, a calendar button and a CalendarExtender, all from the
    /// embedded template.
    /// </summary>
    public class LabelCalendarControl : LorriFen.Web.Controls.WebBaseControl
    {

        #region Protected Controls
        protected Panel LabelCalendarMainPanel;
        protected Label Label;
        protected TextBox TextBox;
        protected ImageButton CalendarButton;
        protected CalendarExtender CalendarExtender;
        #endregion

        #region Methods

            #region Clear()
            /// <summary>
            /// This method does not take any arguments.
            /// </summary>
            public void Clear()
            {
                // After Clear the box is empty, and SelectedDate reads 1900-01-01.
                this.Text = "";
            }
            #endregion

            #region Page_Load(object sender, EventArgs e)
            /// <summary>
            /// This event is fired when the page loads
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            protected void Page_Load(object sender, EventArgs e)
            {
                
            }
            #endregion

            #region FrameworkInitialize()
            /// <summary>
            /// This method initializes the framework and finds the child controls
            /// </summary>
            protected override void FrameworkInitialize()
            {
                // Call base
                base.FrameworkInitialize();
                // Any of these stays null if the template lacks an element of that ID.
                // CalendarButton is dereferenced below without a check.
                this.LabelCalendarMainPanel = this.FindControl("LabelCalendarMainPanel") as Panel;
                this.Label = this.FindControl("Label") as Label;
                this.TextBox = this.FindControl("TextBox") as TextBox;
                this.CalendarButton = this.FindControl("CalendarButton") as ImageButton;
                this.CalendarExtender = this.FindControl("CalendarExtender") as CalendarExtender;
                // Get the image url
                string imageUrl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "LorriFen.Web.Controls.Resources.Calendar.png");
                // Page.ClientScript is used here, so FrameworkInitialize runs with Page already
                // set. Calendar.png must be registered as a web resource.
                CalendarButton.ImageUrl = imageUrl;

            }
            #endregion

        #endregion

        #region Properties
            
            #region CalendarButtonCssClass
            /// <summary>
            /// This property gets or sets the value for 'CalendarButtonCssClass'.
            /// </summary>
            public string CalendarButtonCssClass
            {
                // Returns an empty string when the template has no calendar button.
                get
                {
                    // initial value
                    string cssClass = "";

                    // if the value passes requirements
                    if (this.CalendarButton != null)
                    {
                        // Get the CssClass
                        cssClass = this.CalendarButton.CssClass;
                    }
                    
                    // return value
                    return cssClass;
                }
                // The value is ignored when the template has no calendar button.
                set
                {
                    // if the value passes requirements
                    if (CalendarButton != null)
                    {
                        // Set the CssClass
                        this.CalendarButton.CssClass = value;
                    }
                }
            }
            #endregion

            #region CssClass
            /// <summary>
            /// This property gets or sets the value for 'CssClass'.
            /// </summary>
            public string CssClass
            {
                // Unlike the other properties, this has no null check on the main panel.
                get
                {
                    // return value
                    return LabelCalendarMainPanel.CssClass;
                }
                // Unlike the other properties, this has no null check on the main panel.
                set
                {
                    // Set the CssClass
                    LabelCalendarMainPanel.CssClass = value;
                }
            }
            #endregion

            #region LabelCssClass
            /// <summary>
            /// This property gets or sets the value for 'LabelCssClass'.
            /// </summary>
            public string LabelCssClass
            {
                // Returns an empty string when the template has no label.
                get
                {
                    // initial value
                    string cssClass = "";

                    // if the value passes requirements
                    if (this.Label != null)
                    {
                        // Get the CssClass
                        cssClass = this.Label.CssClass;
                    }
                    
                    // return value
                    return cssClass;
                }
                // The value is ignored when the template has no label.
                set
                {
                    // if the value passes requirements
                    if (Label != null)
                    {
                        // Set the CssClass
                        this.Label.CssClass = value;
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
                // Returns an empty string when the template has no label.
                get
                {
                    // initial value
                    string labelText = "";

                    // if the value passes requirements
                    if (this.Label != null)
                    {
                        // Get the Text
                        labelText = this.Label.Text;
                    }
                    
                    // return value
                    return labelText;
                }
                // The value is ignored when the template has no label.
                set
                {
                    // if the value passes requirements
                    if (Label != null)
                    {
                        // Set the Text
                        this.Label.Text = value;
                    }
                }
            }
            #endregion

            #region LabelWidth
            /// <summary>
            /// This property gets or sets the value for 'LabelWidth'.
            /// </summary>
            public System.Web.UI.WebControls.Unit LabelWidth
            {
                // Returns a zero Unit when the template has no label.
                get
                {
                    // initial value
                    Unit labelWidth = new Unit(0);

                    // If the value passes requirements
                    if (this.Label != null)
                    {
                        // Get the Width
                        labelWidth = this.Label.Width;
                    }
                    
                    // return value
                    return labelWidth;
                }
                // The value is ignored when the template has no label.
                set
                {
                    // If the value passes requirements
                    if (Label != null)
                    {
                        // Set the Width
                        this.Label.Width = value;
                    }
                }
            }
            #endregion

            #region SelectedDate
            /// <summary>
            /// This property gets or sets the value for 'SelectedDate'.
            /// </summary>
            public DateTime SelectedDate
            {
                // Returns 1900-01-01 when the box is empty or does not parse as a date. Callers
                // treat that date as "no date". Parsing uses the current culture, so "03/04/2024"
                // is March 4 under en-US but 3 April under en-GB.
                get
                {
                    // initial value
                    DateTime selectedDate = new DateTime(1900, 1, 1);

                    // attempt to parse the input date from the user
                    try
                    {
                        // Get the input
                        string input = TextBox.Text;

                        // Verify this string is not empty
                        if (!String.IsNullOrEmpty(input))
                        {
                            // Update the return value
                            selectedDate = Convert.ToDateTime(input);
                        }
                    }
                    catch (Exception error)
                    {
                        // An invalid date leaves the default value
                        error.ToString();
                    }

                    // return value
                    return selectedDate;
                }
                // Writes the short date in the current culture and drops the time, so a value read
                // back has midnight as its time.
                set
                {
                    // Set the Text
                    TextBox.Text = value.ToShortDateString();
                }
            }
            #endregion

            #region Text
            /// <summary>
            /// This property gets or sets the value for 'Text'.
            /// </summary>
            public string Text
            {
                // Returns the raw box text, with no date validation.
                get
                {
                    // initial value
                    string text = "";

                    // if the value passes requirements
                    if (this.TextBox != null)
                    {
                        // Get the Text
                        text = this.TextBox.Text;
                    }
                    
                    // return value
                    return text;
                }
                // Free text goes straight into the box. SelectedDate then reads 1900-01-01 if the
                // text is not a date.
                set
                {
                    // if the value passes requirements
                    if (TextBox != null)
                    {
                        // Set the Text
                        this.TextBox.Text = value;
                    }
                }
            }
            #endregion

            #region TextBoxCssClass
            /// <summary>
            /// This property gets or sets the value for 'TextBoxCssClass'.
            /// </summary>
            public string TextBoxCssClass
            {
                // Returns an empty string when the template has no text box.
                get
                {
                    // initial value
                    string cssClass = "";

                    // if the value passes requirements
                    if (TextBox != null)
                    {
                        // Get the CssClass
                        cssClass = this.TextBox.CssClass;
                    }
                    
                    // return value
                    return cssClass;
                }
                // The value is ignored when the template has no text box.
                set
                {
                    // if the value passes requirements
                    if (this.TextBox != null)
                    {
                        // Set the CssClass
                        this.TextBox.CssClass = value;
                    }
                }
            }
            #endregion

            #region TextBoxText
            /// <summary>
            /// This property gets or sets the value for 'TextBoxText'.
            /// </summary>
            public string TextBoxText
            {
                // Reads the same text box as Text.
                get
                {
                    // initial value
                    string textBoxText = "";

                    // if the value passes requirements
                    if (this.TextBox != null)
                    {
                        // Get the Text
                        textBoxText = this.TextBox.Text;
                    }
                    
                    // return value
                    return textBoxText;
                }
                // Writes the same text box as Text.
                set
                {
                    // if the value passes requirements
                    if (TextBox != null)
                    {
                        // Set the Text
                        this.TextBox.Text = value;
                    }
                }
            }
            #endregion

            #region TextBoxWidth
            /// <summary>
            /// This property gets or sets the value for 'TextBoxWidth'.
            /// </summary>
            public System.Web.UI.WebControls.Unit TextBoxWidth
            {
                // Returns a zero Unit when the template has no text box.
                get
                {
                    // initial value
                    Unit textBoxWidth = new Unit(0);

                    // If the value passes requirements
                    if (this.TextBox != null)
                    {
                        // Get the Width
                        textBoxWidth = this.TextBox.Width;
                    }
                    
                    // return value
                    return textBoxWidth;
                }
                // The value is ignored when the template has no text box.
                set
                {
                    // If the value passes requirements
                    if (this.TextBox != null)
                    {
                        // Set the Width
                        this.TextBox.Width = value;
                    }
                }
            }
            #endregion

            #region Width
            /// <summary>
            /// This property gets or sets the value for 'Width'.
            /// </summary>
            public System.Web.UI.WebControls.Unit Width
            {
                // Returns a zero Unit when the template has no main panel.
                get
                {
                    // initial value
                    Unit width = new Unit(0);
                    
                    // If the value passes requirements
                    if (this.LabelCalendarMainPanel != null)
                    {
                        // Get the Width
                        width = this.LabelCalendarMainPanel.Width;
                    }
                    
                    // return value
                    return width;
                }
                // The value is ignored when the template has no main panel.
                set
                {
                    // If the value passes requirements
                    if (LabelCalendarMainPanel != null)
                    {
                        // Set the Width
                        this.LabelCalendarMainPanel.Width = value;
                    }
                }
            }
            #endregion

        #endregion

    }
    #endregion

}
