#region using statements

using LorriFen.Web.Enumerations;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

#endregion

namespace LorriFen.Web.Controls
{
    #region class LabelCheckBoxControl
    /// <summary>
    /// This is a generic user control that be used in lots of places where you need a label and check box
    /// together in order to write less HTML code.
    /// </summary>
    public class LabelCheckBoxControl : LorriFen.Web.Controls.WebBaseControl
    {

        #region Protected Controls
        /// <summary>
        /// The template holds two label and check box pairs, one on each side. CheckBoxPosition
        /// shows one container and hides the other.
        /// </summary>
        protected Panel LabelCheckBoxMainPanel;
        /// <summary>
        /// The left container. Its Visible flag decides which check box Checked reads.
        /// </summary>
        protected Panel LabelCheckBoxLeftControlsContainer;
        /// <summary>
        /// The right container, shown when CheckBoxPosition is anything other than Left.
        /// </summary>
        protected Panel LabelCheckBoxRightControlsContainer;
        /// <summary>
        /// Left and right labels are kept in step by the setters below.
        /// </summary>
        protected Label Label;
        /// <summary>
        /// The right-hand label, written together with the left one.
        /// </summary>
        protected Label RightLabel;
        /// <summary>
        /// Left and right check boxes are kept in step by the setters below.
        /// </summary>
        protected CheckBox CheckBox;
        /// <summary>
        /// The right-hand check box, written together with the left one.
        /// </summary>
        protected CheckBox RightCheckBox;
        #endregion

        #region Private Variables
        /// <summary>
        /// Held in a field, not ViewState, so a page must assign it again on every request for it
        /// to be called after a postback.
        /// </summary>
        private OnCheckChangedHandler onCheckChangedHandler;
        #endregion

        #region Events

            #region CheckChanged(object sender, EventArgs e)
            /// <summary>
            /// This method is called when the Check Changed occurs.
            /// </summary>
            protected void CheckChanged(object sender, EventArgs e)
            {
                // If Has On Check Changed Handler
                if (this.HasOnCheckChangedHandler)
                {
                    // Call the parent class
                    this.OnCheckChangedHandler(this, this.Checked);
                }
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

        #endregion

        #region Methods

            #region FrameworkInitialize()
            /// <summary>
            /// This method initializes the framework and finds the child controls
            /// </summary>
            protected override void FrameworkInitialize()
            {
                // Call base
                base.FrameworkInitialize();

                // Get the main panel control
                this.LabelCheckBoxMainPanel = this.FindControl("LabelCheckBoxMainPanel") as Panel;
 
                // Get the left container
                this.LabelCheckBoxLeftControlsContainer = this.FindControl("LabelCheckBoxLeftControlsContainer") as Panel;
 
                // Get the right container
                this.LabelCheckBoxRightControlsContainer = this.FindControl("LabelCheckBoxRightControlsContainer") as Panel;
 
                // Get label
                this.Label = this.FindControl("Label") as Label;

                // Right Label
                this.RightLabel = this.FindControl("RightLabel") as Label;
 
                // Get the checkbox
                this.CheckBox = this.FindControl("CheckBox") as CheckBox;

                // Get the right checkbox
                this.RightCheckBox = this.FindControl("RightCheckBox") as CheckBox;

                // Both boxes report a change to CheckChanged.
                this.CheckBox.CheckedChanged += new EventHandler(CheckChanged);
                this.RightCheckBox.CheckedChanged += new EventHandler(CheckChanged);
            }
            #endregion

        #endregion

        #region Properties
            
            #region CheckBoxCssClass
            /// <summary>
            /// This property gets or sets the value for 'CheckBoxCssClass'.
            /// </summary>
            public string CheckBoxCssClass
            {
                // Reads from the check box on the side chosen by CheckBoxPosition. An empty string
                // comes back when that check box is missing.
                get
                {
                    // initial value
                    string cssClass = "";

                    // If the position is 'Left'
                    if (CheckBoxPosition == LorriFen.Web.Enumerations.HorizontalAlignmentEnum.Left)
                    {
                        // if the boolean value passes requirements
                        if (this.CheckBox != null)
                        {
                            // Get the CssClass
                            cssClass = CheckBox.CssClass;
                        }
                    }
                    else
                    {
                        // if the boolean value passes requirements
                        if (this.RightCheckBox != null)
                        {
                            // Get the CssClass
                            cssClass = RightCheckBox.CssClass;
                        }
                    }
                    
                    // return value
                    return cssClass;
                }
                // Writes both check boxes, so the value holds whichever side is shown later.
                set
                {
                    // Set value to the left checkbox
                    if (this.CheckBox != null)
                    {
                        // Set the value
                        this.CheckBox.CssClass = value;
                    }

                    // Also set the right
                    if (this.RightCheckBox != null)
                    {
                        // Set the Right checkbox too
                        this.RightCheckBox.CssClass = value;
                    }
                }
            }
            #endregion

            #region Checked
            /// <summary>
            /// This property gets or sets the value for 'Checked'.
            /// </summary>
            public bool Checked
            {
                // Chooses the side from the left container's Visible flag, not from
                // CheckBoxPosition. Before CheckBoxPosition is set, that flag is whatever the
                // template declares.
                get
                {
                    // initial value
                    bool checkedValue = false;

                    // If the left container is visible
                    if (this.LabelCheckBoxLeftControlsContainer.Visible == true)
                    {
                        // if the boolean value passes requirements
                        if (this.CheckBox != null)
                        {
                            // Set the value
                            checkedValue = CheckBox.Checked;
                        }
                    }
                    else
                    {
                        // if the boolean value passes requirements
                        if (this.RightCheckBox != null)
                        {
                            // Set the value
                            checkedValue = RightCheckBox.Checked;
                        }
                    }

                    // return value
                    return checkedValue;
                }
                // Both check boxes get the value, so switching position keeps the checked state.
                set
                {
                    // if the boolean value passes requirements
                    if (this.CheckBox != null)
                    {
                        // Set the value
                        this.CheckBox.Checked = value;
                    }

                    // Set the right checkbox
                    if (this.RightCheckBox != null)
                    {
                        // Set the value
                        this.RightCheckBox.Checked = value;
                    }
                }
            }
            #endregion

            #region CheckBoxPosition
            /// <summary>
            /// This property gets or sets the value for 'CheckBoxPosition'.
            /// </summary>
            public LorriFen.Web.Enumerations.HorizontalAlignmentEnum CheckBoxPosition
            {
                // Defaults to Right when nothing is stored. The containers still follow the
                // template until this setter runs.
                get
                {
                    // initial value
                    HorizontalAlignmentEnum checkBoxPosition = HorizontalAlignmentEnum.Right;

                    // If the ViewState property exists
                    if (this.ViewState["CheckBoxPosition"] != null)
                    {
                        // Retrieve the value
                        checkBoxPosition = (HorizontalAlignmentEnum) this.ViewState["CheckBoxPosition"];
                    }
                    
                    // return value
                    return checkBoxPosition;
                }
                // Stored in ViewState so the position survives postbacks. Exactly one container is
                // visible after this runs.
                set
                {
                    // Save in view state
                    this.ViewState["CheckBoxPosition"] = value;

                    // based upon the value
                    if (value == HorizontalAlignmentEnum.Left)
                    {
                        // Hide the right container
                        this.LabelCheckBoxRightControlsContainer.Visible = false;

                        // Set the Left container visible
                        this.LabelCheckBoxLeftControlsContainer.Visible = true;
                    }
                    else
                    {
                        // Hide the left container
                        this.LabelCheckBoxLeftControlsContainer.Visible = false;

                        // Set the Right container visible
                        this.LabelCheckBoxRightControlsContainer.Visible = true;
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
                // Returns an empty string when the template has no main panel.
                get
                {
                    // initial value
                    string cssClass = "";

                    // if the value passes requirements
                    if (LabelCheckBoxMainPanel != null)
                    {
                        // Get the CssClass
                        cssClass = LabelCheckBoxMainPanel.CssClass;
                    }
                    
                    // return value
                    return cssClass;
                }
                // The value is ignored when the template has no main panel.
                set
                {
                    // if the value passes requirements
                    if (LabelCheckBoxMainPanel != null)
                    {
                        // Set the CssClass
                        LabelCheckBoxMainPanel.CssClass = value;
                    }
                }
            }
            #endregion

            #region Enabled
            /// <summary>
            /// This property gets or sets the value for 'Enabled'.
            /// </summary>
            public bool Enabled
            {
                // Returns false when the check box on the chosen side is missing.
                get
                {
                    // initial value
                    bool enabled = false;

                    // if the left checkbox is visible
                    if (CheckBoxPosition == HorizontalAlignmentEnum.Left)
                    {
                        // Verify we have left checkbox
                        if (this.CheckBox != null)
                        {
                            // Set the value
                            enabled = CheckBox.Enabled;
                        }
                    }
                    else
                    {
                        // Verify we have right checkbox
                        if (this.RightCheckBox != null)
                        {
                            // Set the value
                            enabled = RightCheckBox.Enabled;
                        }
                    }
                    
                    // return value
                    return enabled;
                }
                // Writes both check boxes, so the enabled state carries over when the position
                // changes.
                set
                {
                    // if the left checkbox is not null
                    if (this.CheckBox != null)
                    {
                        // Set the enable state
                        this.CheckBox.Enabled = value;
                    }

                    // if the right checkbox is not null
                    if (this.RightCheckBox != null)
                    {
                        // Set the enable state
                        this.RightCheckBox.Enabled = value;
                    }
                }
            }
            #endregion

            #region HasOnCheckChangedHandler
            /// <summary>
            /// This property returns true if this object has a 'OnCheckChangedHandler'.
            /// </summary>
            public bool HasOnCheckChangedHandler
            {
                // False after every postback until the page assigns the handler again.
                get
                {
                    // initial value
                    bool hasOnCheckChangedHandler = (this.OnCheckChangedHandler != null);
                    
                    // return value
                    return hasOnCheckChangedHandler;
                }
            }
            #endregion

            #region Height
            /// <summary>
            /// This property gets or sets the value for 'Height'.
            /// </summary>
            public System.Web.UI.WebControls.Unit Height
            {
                // Returns a zero Unit when the template has no main panel.
                get
                {
                    // initial value
                    Unit height = new Unit(0);

                    // if the value passes requirements
                    if (LabelCheckBoxMainPanel != null)
                    {
                        // Get the Height
                        height = LabelCheckBoxMainPanel.Height;
                    }
                    
                    // return value
                    return height;
                }
                // The value is ignored when the template has no main panel.
                set
                {
                    // if the value passes requirements
                    if (LabelCheckBoxMainPanel != null)
                    {
                        // Set the Height
                        LabelCheckBoxMainPanel.Height = value;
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
                // Reads from the label on the side chosen by CheckBoxPosition.
                get
                {
                    // initial value
                    string cssClass = "";

                    // If the CheckBoxPosition is left
                    if (this.CheckBoxPosition == HorizontalAlignmentEnum.Left)
                    {
                        // if the value passes requirements
                        if (Label != null)
                        {
                            // Get the CssClass
                            cssClass = Label.CssClass;
                        }
                    }
                    else
                    {
                        // if the value passes requirements
                        if (RightLabel != null)
                        {
                            // Get the CssClass
                            cssClass = RightLabel.CssClass;
                        }
                    }
                    
                    // return value
                    return cssClass;
                }
                // Writes both labels, so the value holds whichever side is shown.
                set
                {
                    // Set the left label's css class
                    if (Label != null)
                    {
                        // Set the CssClass
                        this.Label.CssClass = value;
                    }

                    // Also set the right
                    if (RightLabel != null)
                    {
                        // Set the Right Label too
                        RightLabel.CssClass = value;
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
                // Reads from the label on the side chosen by CheckBoxPosition.
                get
                {
                    // initial value
                    string labelText = "";

                    // if the CheckBoxPosition is left
                    if (this.CheckBoxPosition == HorizontalAlignmentEnum.Left)
                    {
                        // if the value passes requirements
                        if (Label != null)
                        {
                            // Get the Text
                            labelText = Label.Text;
                        }
                    }
                    else
                    {
                        // if the value passes requirements
                        if (RightLabel != null)
                        {
                            // Get the Text
                            labelText = RightLabel.Text;
                        }
                    }
                    
                    // return value
                    return labelText;
                }
                // Writes both labels, so the text holds whichever side is shown.
                set
                {
                    // Set the left label's text
                    if (Label != null)
                    {
                        // Set the Text
                        this.Label.Text = value;
                    }

                    // Set the right label's text too
                    if (RightLabel != null)
                    {
                        // Set the Text To Right Label too
                        RightLabel.Text = value;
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
                // Reads from the label on the side chosen by CheckBoxPosition. A missing label
                // gives a zero Unit.
                get
                {
                    // initial value
                    Unit labelWidth = new Unit(0);

                    // If the value passes requirements
                    if (CheckBoxPosition == HorizontalAlignmentEnum.Left)
                    {
                        // if the value passes requirements
                        if (Label != null)
                        {
                            // Get the Width
                            labelWidth = Label.Width;
                        }
                    }
                    else
                    {
                        // if the value passes requirements
                        if (this.RightLabel != null)
                        {
                            // Get the Width
                            labelWidth = RightLabel.Width;
                        }
                    }
                    
                    // return value
                    return labelWidth;
                }
                // Writes both labels, so the width holds whichever side is shown.
                set
                {
                    // Set the left label width
                    if (Label != null)
                    {
                        // Set the Width
                        this.Label.Width = value;
                    }

                    // Set the right Label width
                    if (this.RightLabel != null)
                    {
                        // Set the Width
                        RightLabel.Width = value;
                    }
                }
            }
            #endregion

            #region OnCheckChangedHandler
            /// <summary>
            /// This property gets or sets the value for 'OnCheckChangedHandler'.
            /// </summary>
            public OnCheckChangedHandler OnCheckChangedHandler
            {
                // Null until the page assigns a handler.
                get
                {
                    return this.onCheckChangedHandler;
                }
                // Assigning null stops CheckChanged from calling out.
                set
                {
                    this.onCheckChangedHandler = value;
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

                    // if the value passes requirements
                    if (LabelCheckBoxMainPanel != null)
                    {
                        // Get the Width
                        width = LabelCheckBoxMainPanel.Width;
                    }
                    
                    // return value
                    return width;
                }
                // The value is ignored when the template has no main panel.
                set
                {
                    // if the value passes requirements
                    if (LabelCheckBoxMainPanel != null)
                    {
                        // Set the Width
                        LabelCheckBoxMainPanel.Width = value;
                    }
                }
            }
            #endregion

        #endregion

    }
    #endregion

}
