using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MKB.TimePicker;
using LorriFen.Web.Util;

namespace LorriFen.Web.Controls
{
    #region Class LabelTimeSelectorControl
        
    public partial class LabelTimeSelectorControl : WebBaseControl
    {
        
        #region Methods

            #region Page_Load(object sender, EventArgs e)
            /// <summary>
            /// This method loads the value of the TimeSelector
            /// </summary>
            protected void Page_Load(object sender, EventArgs e)
            {
                // if this is not some type of post back
                if (!IsPostBack)
                {
                    // if there is not text
                    if (TimeSelector.Hour < 1)
                    {
                        // set a default time
                        TimeSelector.SetTime(9, 0, TimeSelector.AmPmSpec.AM);
                    }
                 
                    // do not display the seconds
                    TimeSelector.DisplaySeconds = false;
                }
                    
               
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
                this.LabelTimeSelectorMainPanel = this.FindControl("LabelTimeSelectorMainPanel") as Panel;
                // A missing child leaves the field null.
                this.Label = this.FindControl("Label") as Label;
                // Page_Load uses TimeSelector without a null check, so the markup must contain it.
                this.TimeSelector = this.FindControl("TimeSelector") as TimeSelector;
            }
            #endregion
            
            #region GetSelectedTime()
            /// <summary>
            /// This method returns the value for 'SelectedTime'
            /// </summary>
            public double GetSelectedTime()
            {
                // initial value
                double time = TimeHelper.ParseTime(this.Time);

                // return value
                return time;
            }
            #endregion
            
            #region SetTime(double time)
            /// <summary>
            /// This method sets the time from a value such as 13.30
            /// </summary>
            internal void SetTime(double time)
            {
                // put this in a try
                try
                {
                    // initial values
                    int hour = 0;
                    // Stays 0 when the value has no decimal part.
                    int minute = 0;
                    // Morning by default; it switches to PM for hours from 12.
                    TimeSelector.AmPmSpec ampm = TimeSelector.AmPmSpec.AM;
                    // Index of the decimal point in the formatted number; a value above 0 means a
                    // decimal part is present.
                    int pos = 0;
                    // Invariant culture gives a "." separator whatever the server culture is.
                    string value = time.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    // Holds the digits before the decimal point, or the whole string when there is
                    // none.
                    string hourString = "";
                    // Stays empty when there is no decimal part, and ParseInteger then gets an
                    // empty string.
                    string minuteString = "";

                    // determine if there is a decimal
                    pos = value.IndexOf(".");

                    // if there is a decimal
                    if (pos > 0)
                    {
                        // get the hour and minutes
                        hourString = value.Substring(0, pos);
                        // The minutes are the decimal digits as written. For example, 13.30
                        // formats as "13.3", which is padded below to "30", so the time is 1:30
                        // PM.
                        minuteString = value.Substring(pos+1);

                        // if the minuteString is a single character
                        if ((!String.IsNullOrEmpty(minuteString)) && (minuteString.Length == 1))
                        {
                            // this case is a minute value such as 5 when it should be 50
                            minuteString = minuteString + "0";
                        }
                    }
                    else
                    {
                        // full hour string
                        hourString = value;
                    }
                    
                    // Convert to ints
                    hour = NumericHelper.ParseInteger(hourString, 0, -1);
                    // An empty string gives the second argument, 0; the minute comes from the
                    // padded decimal digits.
                    minute = NumericHelper.ParseInteger(minuteString, 0, -1);

                    // if this is a pm value
                    if (hour > 12)
                    {
                        // convert
                        hour = hour - 12;

                        // this is a pm value
                        ampm = TimeSelector.AmPmSpec.PM;
                    }
                    else if (hour == 12)
                    {
                        // noon
                        ampm = TimeSelector.AmPmSpec.PM;
                    }

                    // Set the time
                    this.TimeSelector.SetTime(hour, minute, ampm);
                }
                catch (Exception error)
                {
                    // for debugging only
                    error.ToString();
                }
            }
            #endregion
            
            #region SetTime(int hour, int minute, TimeSelector.AmPmSpec ampm)
            /// <summary>
            /// This method sets the time of the TimeSelector
            /// </summary>
            public void SetTime(int hour, int minute, TimeSelector.AmPmSpec ampm)
            {
                // Set the time
                this.TimeSelector.SetTime(hour, minute, ampm);                 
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
                    return LabelTimeSelectorMainPanel.CssClass;
                }
                // Not null-guarded; it throws if the panel is missing.
                set
                {
                    // set value
                    LabelTimeSelectorMainPanel.CssClass = value;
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
                    if (this.LabelTimeSelectorMainPanel != null)
                    {
                        // set the  return value
                        enabled = LabelTimeSelectorMainPanel.Enabled;
                    }

                    // retur value
                    return enabled;
                }
                // Disables the whole row, the selector included.
                set
                {
                    // if the label control exists
                    if (this.LabelTimeSelectorMainPanel != null)
                    {
                        // set the  return value
                        LabelTimeSelectorMainPanel.Enabled = value;
                    }
                }
            }
            #endregion
            
            #region Height
            /// <summary>
            /// This property gets or sets the value for 'Height'.
            /// </summary>
            public Unit Height
            {
                // Zero when the panel is missing.
                get
                {
                    // initial value
                    Unit height = 0;

                    // if the label control exists
                    if (this.LabelTimeSelectorMainPanel != null)
                    {
                        // set the  return value
                        height = LabelTimeSelectorMainPanel.Height;
                    }

                    // retur value
                    return height;
                }
                // Sets the outer panel's height.
                set
                {
                    // if the label control exists
                    if (this.LabelTimeSelectorMainPanel != null)
                    {
                        // set the  return value
                        LabelTimeSelectorMainPanel.Height = value;
                    }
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
                // The caption text.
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
            
            #region Time
            /// <summary>
            /// This property returns the value for 'Time'.
            /// </summary>
            public string Time
            {
                // Builds "hh:mm AM" or "hh:mm PM", for example 9:05 AM gives "09:05 AM". It is
                // empty when the selector is missing.
                get
                {
                    // initial value
                    string time = "";
                    // Padded to two digits below.
                    string paddedHour = "";
                    // Padded to two digits below.
                    string paddedMinute = ""; 

                    // if the TimeSelector control exists
                    if (this.TimeSelector != null)
                    {
                        // get the hour, minute and am / pm
                        int hour = this.TimeSelector.Hour;
                        // A one-digit minute gets a leading zero below.
                        int minute = this.TimeSelector.Minute;
                        // Uses the enum name, so the suffix is exactly "AM" or "PM".
                        string ampm = this.TimeSelector.AmPm.ToString();
                    
                        // Create the paddedhour
                        paddedHour = hour.ToString();

                        // Create the padded minute
                        paddedMinute = minute.ToString();
                    
                        // pad the minute
                        if (paddedMinute.Length < 2)
                        {
                            // pad it
                            paddedMinute = "0" + paddedMinute;
                        }
                    
                        // pad the hour
                        if (paddedHour.Length < 2)
                        {
                            // pad it
                            paddedHour = "0" + paddedHour;
                        }

                        // set the time
                        time = paddedHour + ":" + paddedMinute + " " + ampm;
                    }

                    // return value
                    return time;
                }
            }
            #endregion
            
            #region TimeSelectorCssClass
            /// <summary>
            /// This property gets or sets the value for 'TimeSelectorCssClass'.
            /// </summary>
            public string TimeSelectorCssClass
            {
                // Empty when the selector is missing.
                get
                {
                    // initial value
                    string timeSelectorCssClass = "";

                    // if the TimeSelector control exists
                    if (this.TimeSelector != null)
                    {
                        // set the  return value
                        timeSelectorCssClass = TimeSelector.CssClass;
                    }

                    // retur value
                    return timeSelectorCssClass;
                }
                // The write is dropped when the selector is missing.
                set
                {
                    // if the TimeSelector control exists
                    if (this.TimeSelector != null)
                    {
                        // set the  return value
                        TimeSelector.CssClass = value;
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
                    if (this.LabelTimeSelectorMainPanel != null)
                    {
                        // set the  return value
                        width = LabelTimeSelectorMainPanel.Width;
                    }

                    // retur value
                    return width;
                }
                // Sizes the outer panel.
                set
                {
                    // if the label control exists
                    if (this.LabelTimeSelectorMainPanel != null)
                    {
                        // set the  return value
                        LabelTimeSelectorMainPanel.Width = value;
                    }
                }
            }
            #endregion
            
        #endregion
    }
    #endregion
 
}
