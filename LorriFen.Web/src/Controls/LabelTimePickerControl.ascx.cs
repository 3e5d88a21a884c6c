using System;
using System.Web.UI.WebControls;
using MKB.TimePicker;

namespace LorriFen.Web.Controls
{
    #region class LabelTimePickerControl
    /// <summary>
    /// This class controls the ASP.NET User Control
    /// </summary>
    public class LabelTimePickerControl : System.Web.UI.UserControl
    {
        #region Controls
        /// <summary>
        /// Panel holds the CssClass, Enabled, Height and Width settings. Disabling it disables both
        /// the label and the picker.
        /// </summary>
        protected System.Web.UI.WebControls.Panel LabelTimePickerMainPanel;
        /// <summary>
        /// Shows LabelText.
        /// </summary>
        protected System.Web.UI.WebControls.Label Label;
        /// <summary>
        /// The source for Time and the target of both SetTime overloads.
        /// </summary>
        protected MKB.TimePicker.TimeSelector TimePicker;
        #endregion

        #region Event Handlers
        /// <summary>
        /// This method is called when the Page_Load event fires
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // if this is the first time 
            if (!IsPostBack)
            {
                // if the hour is out of range
                if (this.TimePicker.Hour < 1)
                {
                    // Set the time to 9:00 a.m.
                    this.TimePicker.SetTime(9, 00, MKB.TimePicker.TimeSelector.AmPmSpec.AM);
                }

                // exclude seconds
                this.TimePicker.DisplaySeconds = false;
            }
        }
            #region SetTime(Double time)
            /// <summary>
            /// This method sets the time
            /// </summary>
            internal void SetTime(Double time)
            {
                // in case of error
                try
                {
                    // local
                    int hour = 0;
                    // Stays 0 when the value has no fractional part, so 14.0 means 2:00 PM.
                    int minute = 0;
                    // Stays AM unless the hour is 12 or more.
                    TimeSelector.AmPmSpec meridien = TimeSelector.AmPmSpec.AM;
                    // Invariant culture guarantees a '.' separator, so 13.5 becomes "13.5"
                    // whatever the server culture is.
                    int indexOfDot = 0;
                    // The digits after the dot are read as minutes, not as a fraction of an hour.
                    // For example, 9.3 gives 9:30 and 9.05 gives 9:05.
                    string timeString = time.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    // The hour comes from the part before the dot; the part after it holds the
                    // minutes.
                    string hourString = "";
                    // This stays empty when there is no dot, and the parse then falls back to 0.
                    string minuteString = "";

                    // get the index of teh dot
                    indexOfDot = timeString.IndexOf(".");

                    // if the dot was found
                    if (indexOfDot > 0)
                    {
                        // set the hour
                        hourString = timeString.Substring(0, indexOfDot);
                        // A single minute digit is padded, so ".5" becomes "50", not 5.
                        minuteString = timeString.Substring(indexOfDot + 1);

                        // if this is a single character
                        if ((!String.IsNullOrEmpty(minuteString)) && (minuteString.Length == 1)) // ensures we don't have 1:5 but 1:50 for display purposes in time picker.
                        {
                            // add another zero
                            minuteString += "0";
                        }
                    }
                    else
                    {
                        // no dot, so assume just hour
                        hourString = timeString;
                    }

                    // get the hour
                    hour = LorriFen.Web.Util.NumericHelper.ParseInteger(hourString, 0, -1);

                    // get the minutes
                    minute = LorriFen.Web.Util.NumericHelper.ParseInteger(minuteString, 0, -1);

                    // if the hour is over 12
                    if (hour > 12)
                    {
                        // subtract 12 to get into AM\PM
                        hour -= 12;

                        // set meridien
                        meridien = TimeSelector.AmPmSpec.PM;
                    }
                    else if (hour == 12)
                    {
                        // noon
                        meridien = TimeSelector.AmPmSpec.PM;
                    }

                    // Set the time
                    this.TimePicker.SetTime(hour, minute, meridien);
                }
                catch (Exception error)
                {
                    // Any failure is swallowed, and the picker keeps its previous time.
                    error.ToString();
                }
            }
            #endregion

        #endregion

        #region Methods

            #region SetTime(int hour, int minute, TimeSelector.AmPmSpec ampm)
            /// <summary>
            /// This method sets the time
            /// </summary>
            public void SetTime(int hour, int minute, TimeSelector.AmPmSpec ampm)
            {
                // Set the time
                this.TimePicker.SetTime(hour, minute, ampm);
            }
            #endregion

        #endregion


        #region Properties
            #region CssClass
            /// <summary>
            /// This property returns the value for 'CssClass'.
            /// </summary>
            public string CssClass
            {
                // Unlike the other properties, this one does not check the panel for null, so it
                // throws if the panel does not exist yet.
                get{ return LabelTimePickerMainPanel.CssClass;}
                // This setter also skips the null check.
                set{ LabelTimePickerMainPanel.CssClass = value;}
            }
            #endregion

            #region Enabled
            /// <summary>
            /// This property returns the value for 'Enabled'.
            /// </summary>
            public bool Enabled
            {
                // Returns false when the panel is missing.
                get
                {
                    // initial value
                    bool enabled = false;

                    // if the LabelTimePickerMainPanel object is not null
                    if (this.LabelTimePickerMainPanel != null)
                    {
                        // Set the value for Enabled
                        enabled = this.LabelTimePickerMainPanel.Enabled;
                    }
                    // return value
                    return enabled;
                }
                // Ignored when the panel is missing. The value reaches the label and the picker
                // through the panel.
                set
                {
                    // if the LabelTimePickerMainPanel object is not null
                    if (this.LabelTimePickerMainPanel != null)
                    {
                        // Set the value for Enabled
                        this.LabelTimePickerMainPanel.Enabled = value;
                    }
                }
            }
            #endregion
                
            #region Height
            /// <summary>
            /// This property returns the value for 'Height'.
            /// </summary>
            public Unit Height
            {
                // Returns a zero Unit when the panel is missing.
                get
                {
                    // initial value
                    Unit height = new Unit(0);

                    // if the LabelTimePickerMainPanel object is not null
                    if (this.LabelTimePickerMainPanel != null)
                    {
                        // Get Height value for controls
                        height = this.LabelTimePickerMainPanel.Height;
                    }

                    // return value
                    return height;
                }
                // Ignored when the panel is missing.
                set
                {
                    // if the LabelTimePickerMainPanel object is not null
                    if (this.LabelTimePickerMainPanel != null)
                    {
                        // Save Height value for controls
                        this.LabelTimePickerMainPanel.Height = value;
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
                // Returns an empty string when the label is missing.
                get
                {
                    // initial value
                    string labelCssClass = "";
                
                    // if the Label object is not null
                    if (this.Label != null)
                    {
                        // Save Css value for controls
                        labelCssClass = this.Label.CssClass;
                    }
                
                    // return value
                    return labelCssClass;
                }
                // Ignored when the label is missing.
                set
                {
                    // if the Label object is not null
                    if (this.Label != null)
                    {
                        // Save Css value for controls
                        this.Label.CssClass = value;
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
                // Returns an empty string when the label is missing.
                get
                {
                    // initial value
                    string labelText = "";
                
                    // if the Label object is not null
                    if (this.Label != null)
                    {
                        // Set the value for LabelText
                        labelText = this.Label.Text;
                    }
                
                    // return value
                    return labelText;
                }
                // Ignored when the label is missing.
                set
                {
                    // if the Label object is not null
                    if (this.Label != null)
                    {
                        // Set the value for LabelText
                        this.Label.Text = value;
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
                // Returns a zero Unit when the label is missing.
                get
                {
                    // initial value
                    Unit labelWidth = new Unit(0);
                
                    // if the Label object is not null
                    if (this.Label != null)
                    {
                        // Set the value for LabelWidth
                        labelWidth = this.Label.Width;
                    }
                
                    // return value
                    return labelWidth;
                }
                // Ignored when the label is missing.
                set
                {
                    // if the Label object is not null
                    if (this.Label != null)
                    {
                        // Set the value for LabelWidth
                        this.Label.Width = value;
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
                // Returns a 12-hour string padded to two digits, for example 9 and 5 with PM gives
                // "09:05 PM". It returns an empty string when there is no picker.
                get
                {
                    // initial value
                    string time = "";
                    // The padded two-digit parts used to build the string.
                    string hour = "";
                    string minute = "";
                    string ampm = "";
                    // Read-only. Set the time with SetTime.
                    int hourInt, minuteInt;

                    // if the object exists
                    if (this.TimePicker != null)
                    {
                        // Get the hour
                        hourInt = this.TimePicker.Hour;
                        // Single-digit values are padded with a zero below.
                        minuteInt = this.TimePicker.Minute;
                        // The enum name, AM or PM, becomes the suffix.
                        ampm = this.TimePicker.AmPm.ToString();

                        // set as strings
                        hour = hourInt.ToString();
                        // Both parts are padded to two characters.
                        minute = minuteInt.ToString();

                        // if adding leading zeros
                        if (minute.Length < 2)
                        {
                            // Add a leading zero for display purposes
                            minute = "0" + minute;
                        }

                        // if adding leading zeros
                        if (hour.Length < 2)
                        {
                            // Add a leading zero for display purposes
                            hour = "0" + hour;
                        }

                        // create the string
                        time = hour + ":" + minute + " " + ampm;
                    }

                    // return value
                    return time;
                }
            }
            #endregion

            #region TimePickerCssClass
            /// <summary>
            /// This property returns the value for 'TimePickerCssClass'.
            /// </summary>
            public string TimePickerCssClass
            {
                // Returns an empty string when the picker is missing.
                get
                {
                    // initial value
                    string timePickerCssClass = "";
                
                    // if the TimePicker object is not null
                    if (this.TimePicker != null)
                    {
                        // Save Css value for controls
                        timePickerCssClass = this.TimePicker.CssClass;
                    }
                
                    // return value
                    return timePickerCssClass;
                }
                // Ignored when the picker is missing.
                set
                {
                    // if the TimePicker object is not null
                    if (this.TimePicker != null)
                    {
                        // Save Css value for controls
                        this.TimePicker.CssClass = value;
                    }
                }
            }
            #endregion

            #region Width
            /// <summary>
            /// This property returns the value for 'Width'.
            /// </summary>
            public Unit Width
            {
                // Returns a zero Unit when the panel is missing.
                get
                {
                    // initial value
                    Unit width = new Unit(0);

                    // if the LabelTimePickerMainPanel object is not null
                    if (this.LabelTimePickerMainPanel != null)
                    {
                        // Get Width value for controls
                        width = this.LabelTimePickerMainPanel.Width;
                    }

                    // return value
                    return width;
                }
                // Ignored when the panel is missing.
                set
                {
                    // if the LabelTimePickerMainPanel object is not null
                    if (this.LabelTimePickerMainPanel != null)
                    {
                        // Save Width value for controls
                        this.LabelTimePickerMainPanel.Width = value;
                    }
                }
            }
            #endregion

        #endregion
    }
    #endregion
}
