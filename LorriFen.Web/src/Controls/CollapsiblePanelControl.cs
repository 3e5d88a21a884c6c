#region using statements

using LorriFen.Web.Enumerations;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

#endregion

namespace LorriFen.Web.Controls
{
    #region class CollapsiblePanelControl
    /// <summary>
    /// This user control can be used to create expandable or collapsible content
    /// </summary>
    [Serializable, PersistChildren(false), ParseChildren(true, "Content")]
    public class CollapsiblePanelControl : LorriFen.Web.Controls.WebBaseControl
    {

        #region Protected Controls
        protected Panel CollapsiblePanelMainPanel;
        protected Panel CollapsibleHeaderPanel;
        protected ImageButton CollapseButton;
        protected Label CollapsiblePanelHeaderLabel;
        protected Panel MainContent;
        #endregion

        #region Private Variables
        private Panel content;
        private ExpandButtonClickHandler expandButtonClickHandler;
        #endregion

        #region Events

            #region ExpandButton_Click()
            /// <summary>
            /// This event is fired when the Expand Button is clicked
            /// </summary>
            public void ExpandButton_Click(object sender, EventArgs e)
            {
                // Toggle expanded
                this.Expanded = !this.Expanded;

                // If Has expanded button click handler
                if (this.HasExpandButtonClickHandler)
                {
                    // Call the parent class
                    this.ExpandButtonClickHandler(this, this.Expanded);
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
                // Add the content, when there is any.
                if (this.HasContent)
                {
                    // Add the content
                    this.MainContent.Controls.Add(content);
                }
  
                // if not postback
                if (IsPostBack == false)
                {
                    // Toggle to expanded
                    ExpandButton_Click(this, null);

                    // Toggle back to collapsed
                    ExpandButton_Click(this, null);

                    // Set the Content css class default
                    ContentCssClass = "collapsiblepanelcontent";
                }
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

                // get Main Panel control
                this.CollapsiblePanelMainPanel = this.FindControl("CollapsiblePanelMainPanel") as Panel;

                // get Header Panel control
                this.CollapsibleHeaderPanel = this.FindControl("CollapsibleHeaderPanel") as Panel;

                // Get the Collapse Button control
                this.CollapseButton = this.FindControl("CollapseButton") as ImageButton;

                // Get the Header Label control
                this.CollapsiblePanelHeaderLabel = this.FindControl("CollapsiblePanelHeaderLabel") as Label;

                // Get the Main Content control
                this.MainContent = this.FindControl("MainContent") as Panel;

                // Hook up the click event
                this.CollapseButton.Click += new ImageClickEventHandler(ExpandButton_Click);
            }
            #endregion

        #endregion

        #region Properties
            
            #region CollapseButtonCssClass
            /// <summary>
            /// This property gets or sets the value for 'CollapseButtonCssClass'.
            /// </summary>
            public string CollapseButtonCssClass
            {
                // Returns an empty string when the template has no CollapseButton.
                get
                {
                    // initial value
                    string cssClass = "";

                    // If Has Collapse Button
                    if (this.HasCollapseButton)
                    {
                        // Get the CssClass
                        cssClass = this.CollapseButton.CssClass;
                    }
                    
                    // return value
                    return cssClass;
                }
                // The value is ignored when the template has no CollapseButton.
                set
                {
                    // If Has Collapse Button
                    if (this.HasCollapseButton)
                    {
                        // Set the CssClass
                        this.CollapseButton.CssClass = value;
                    }
                }
            }
            #endregion

            #region CollapsedHeight
            /// <summary>
            /// This property gets or sets the value for 'CollapsedHeight'.
            /// </summary>
            public System.Web.UI.WebControls.Unit CollapsedHeight
            {
                // Defaults to a zero Unit until a value is set. Only ViewState holds it, so it
                // survives postbacks.
                get
                {
                    // initial value
                    Unit collapsedHeight = new Unit(0);

                    // If the ViewState property exists
                    if (this.ViewState["CollapsedHeight"] != null)
                    {
                        // Retrieve the value
                        collapsedHeight = (Unit) this.ViewState["CollapsedHeight"];
                    }
                    
                    // return value
                    return collapsedHeight;
                }
                // The header panel takes the collapsed height as well. This keeps the header the
                // visible strip when the panel is collapsed.
                set
                {
                    // Save in view state
                    this.ViewState["CollapsedHeight"] = value;

                    // Set the Header Panel height too
                    if (this.CollapsibleHeaderPanel != null)
                    {
                        // Set the Height
                        this.CollapsibleHeaderPanel.Height = value;
                    }
                }
            }
            #endregion

            #region ColorTheme
            /// <summary>
            /// This property gets or sets the value for 'ColorTheme'.
            /// </summary>
            public LorriFen.Web.Enumerations.ColorEnum ColorTheme
            {
                // Defaults to Blue. The Expanded setter treats every other value as the brown
                // image set.
                get
                {
                    // initial value
                    LorriFen.Web.Enumerations.ColorEnum colorTheme = LorriFen.Web.Enumerations.ColorEnum.Blue;

                    // If the ViewState property exists
                    if (this.ViewState["ColorTheme"] != null)
                    {
                        // Retrieve the value
                        colorTheme = (LorriFen.Web.Enumerations.ColorEnum) this.ViewState["ColorTheme"];
                    }
                    
                    // return value
                    return colorTheme;
                }
                // Assigning Expanded back to its own value reruns its setter. That refreshes the
                // arrow image and the height for the new theme without changing the state.
                set
                {
                    // Set the value
                    this.ViewState["ColorTheme"] = value;

                    // If the value is True
                    if (this.Expanded == true)
                    {
                        // Expanded if expanded
                        this.Expanded = true;
                    }
                    else
                    {
                        // No Expand properties
                        this.Expanded = false;
                    }
                }
            }
            #endregion

            #region Content
            /// <summary>
            /// This property gets or sets the content.
            /// </summary>
            public Panel Content
            {
                // ParseChildren(true, "Content") makes the inner markup of the control tag
                // populate this panel.
                get
                {
                    return this.content;
                }
                // The panel is held in a field, not in ViewState. Page_Load adds it to MainContent
                // on every request.
                set
                {
                    // Set the value
                    content = value;
                }
            }
            #endregion

            #region ContentCssClass
            /// <summary>
            /// This property gets or sets the value for 'ContentCssClass'.
            /// </summary>
            public string ContentCssClass
            {
                // Returns an empty string until Content is assigned.
                get
                {
                    // initial value
                    string cssClass = "";

                    // if the Content exists
                    if (this.HasContent)
                    {
                        // Get the CssClass
                        cssClass = this.Content.CssClass;
                    }
                    
                    // return value
                    return cssClass;
                }
                // Ignored while Content is null. On the first request Page_Load sets the default
                // class after Content is in place.
                set
                {
                    // if the Content exists
                    if (this.HasContent)
                    {
                        // Set the CssClass
                        this.Content.CssClass = value;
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

                    // if the main panel is not null
                    if (this.CollapsiblePanelMainPanel != null)
                    {
                        // Get the CssClass
                        cssClass = CollapsiblePanelMainPanel.CssClass;
                    }
                    
                    // return value
                    return cssClass;
                }
                // Unlike the getter, this does not check for a missing main panel.
                set
                {
                    // Set the CssClass
                    this.CollapsiblePanelMainPanel.CssClass = value;
                }
            }
            #endregion

            #region ExpandButtonClickHandler
            /// <summary>
            /// This property gets or sets the value for 'ExpandButtonClickHandler'.
            /// </summary>
            public ExpandButtonClickHandler ExpandButtonClickHandler
            {
                // Held in a field, not ViewState (a delegate's target need not be serializable),
                // so the page assigns it again on each request.
                get
                {
                    // return value
                    return expandButtonClickHandler;
                }
                // Assigning null removes the handler, and HasExpandButtonClickHandler then returns
                // false.
                set
                {
                    // Set the value
                    expandButtonClickHandler = value;
                }
            }
            #endregion

            #region Expanded
            /// <summary>
            /// This property gets or sets the value for 'Expanded'.
            /// </summary>
            public bool Expanded
            {
                // Defaults to false, which means collapsed.
                get
                {
                    // initial value
                    bool expanded = false;

                    // If the ViewState property exists
                    if (this.ViewState["Expanded"] != null)
                    {
                        // Retrieve the value
                        expanded = (bool) this.ViewState["Expanded"];
                    }
                    
                    // return value
                    return expanded;
                }
                // Every assignment reapplies the height, the arrow image and the content
                // visibility, even when the value does not change. ColorTheme relies on this.
                set
                {
                    // Save in view state
                    this.ViewState["Expanded"] = value;

                    // locals
                    // Page.ClientScript is used below, so this setter needs the control to be on a
                    // page. The image names must be registered as web resources in this assembly.
                    string imageUrl = string.Empty;

                    // If expanding
                    if (value == true)
                    {
                        // Set the height
                        Height = ExpandedHeight;

                        // set the image url for the collapse button
                        if (this.ColorTheme == ColorEnum.Blue)
                        {
                            // Get the image url
                            imageUrl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "LorriFen.Web.Controls.Resources.BlueArrowDown.png");
                        }
                        else
                        {
                            // Get the image url
                            imageUrl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "LorriFen.Web.Controls.Resources.BrownArrowDown.png");
                        }
                    }
                    else
                    {
                        // Set the height
                        Height = CollapsedHeight;

                        // set the image url for the collapse button
                        if (this.ColorTheme == ColorEnum.Blue)
                        {
                            // Get the image url
                            imageUrl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "LorriFen.Web.Controls.Resources.BlueArrowUp.png");
                        }
                        else
                        {
                            // Get the image url
                            imageUrl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "LorriFen.Web.Controls.Resources.BrownArrowUp.png");
                        }
                    }

                    // Set the url on the collapsebutton
                    this.CollapseButton.ImageUrl = imageUrl;

                    // If the Content exists
                    if (this.HasContent)
                    {
                        // If expanding
                        Content.Visible= Expanded;
                    }
                }
            }
            #endregion

            #region ExpandedHeight
            /// <summary>
            /// This property gets or sets the value for 'ExpandedHeight'.
            /// </summary>
            public System.Web.UI.WebControls.Unit ExpandedHeight
            {
                // Defaults to a zero Unit. Expanding sets Height to this value.
                get
                {
                    // initial value
                    Unit expandedHeight = new Unit(0);

                    // If the ViewState property exists
                    if (this.ViewState["ExpandedHeight"] != null)
                    {
                        // Retrieve the value
                        expandedHeight = (Unit) this.ViewState["ExpandedHeight"];
                    }
                    
                    // return value
                    return expandedHeight;
                }
                set
                {
                    // Save in view state
                    this.ViewState["ExpandedHeight"] = value;
                }
            }
            #endregion

            #region HasCollapseButton
            /// <summary>
            /// This property returns true if this object has a 'CollapseButton'.
            /// </summary>
            public bool HasCollapseButton
            {
                // False when the template has no CollapseButton.
                get
                {
                    // initial value
                    bool hasCollapseButton = (this.CollapseButton != null);
                    
                    // return value
                    return hasCollapseButton;
                }
            }
            #endregion

            #region HasContent
            /// <summary>
            /// This property returns true if this object has a 'Content'.
            /// </summary>
            public bool HasContent
            {
                // False until Content is assigned, either from markup or in code.
                get
                {
                    // initial value
                    bool hasContent = (this.Content != null);
                    
                    // return value
                    return hasContent;
                }
            }
            #endregion

            #region HasExpandButtonClickHandler
            /// <summary>
            /// This property returns true if this object has a 'ExpandButtonClickHandler'.
            /// </summary>
            public bool HasExpandButtonClickHandler
            {
                // True whenever a delegate is assigned.
                get
                {
                    // initial value
                    bool hasExpandButtonClickHandler = (this.ExpandButtonClickHandler != null);
                    
                    // return value
                    return hasExpandButtonClickHandler;
                }
            }
            #endregion

            #region HasParentCollapsiblePanelControl
            /// <summary>
            /// This property returns true if this object has a 'ParentCollapsiblePanelControl'.
            /// </summary>
            public bool HasParentCollapsiblePanelControl
            {
                // Uses the bounded ancestor search in ParentCollapsiblePanelControl.
                get
                {
                    // initial value
                    bool hasParentCollapsiblePanelControl = (this.ParentCollapsiblePanelControl != null);
                    
                    // return value
                    return hasParentCollapsiblePanelControl;
                }
            }
            #endregion

            #region HeaderLabelCssClass
            /// <summary>
            /// This property gets or sets the value for 'HeaderLabelCssClass'.
            /// </summary>
            public string HeaderLabelCssClass
            {
                // Returns an empty string when the template has no header label.
                get
                {
                    // initial value
                    string cssClass = "";

                    // if the Label exists
                    if (CollapsiblePanelHeaderLabel != null)
                    {
                        // Get the CssClass
                        cssClass = CollapsiblePanelHeaderLabel.CssClass;
                    }
                    
                    // return value
                    return cssClass;
                }
                // Unlike the getter, this does not check for a missing header label.
                set
                {
                    // Set the CssClass
                    CollapsiblePanelHeaderLabel.CssClass = value;
                }
            }
            #endregion

            #region HeaderPanelCssClass
            /// <summary>
            /// This property gets or sets the value for 'HeaderPanelCssClass'.
            /// </summary>
            public string HeaderPanelCssClass
            {
                // Returns an empty string when the template has no header panel.
                get
                {
                    // initial value
                    string cssClass = "";

                    // if the header panel is not null
                    if (CollapsibleHeaderPanel != null)
                    {
                        // Get the CssClass
                        cssClass = CollapsibleHeaderPanel.CssClass;
                    }
                    
                    // return value
                    return cssClass;
                }
                // Unlike the getter, this does not check for a missing header panel.
                set
                {
                    // Set the CssClass
                    CollapsibleHeaderPanel.CssClass = value;
                }
            }
            #endregion

            #region HeaderText
            /// <summary>
            /// This property gets or sets the value for 'HeaderText'.
            /// </summary>
            public string HeaderText
            {
                // Returns an empty string when the template has no header label.
                get
                {
                    // initial value
                    string headerText = "";

                    // if the Label exists
                    if (CollapsiblePanelHeaderLabel != null)
                    {
                        // Get the Text
                        headerText = CollapsiblePanelHeaderLabel.Text;
                    }
                    
                    // return value
                    return headerText;
                }
                // The value is ignored when the template has no header label.
                set
                {
                    // if the Label exists
                    if (CollapsiblePanelHeaderLabel != null)
                    {
                        // Set the Text
                        CollapsiblePanelHeaderLabel.Text = value;
                    }
                }
            }
            #endregion

            #region Height
            /// <summary>
            /// This property gets or sets the value for 'Height'.
            /// </summary>
            public System.Web.UI.WebControls.Unit Height
            {
                // Reads the main panel's height, which the Expanded setter switches between
                // ExpandedHeight and CollapsedHeight.
                get
                {
                    // initial value
                    Unit height = new Unit(0);

                    // If the value passes requirements
                    if (this.CollapsiblePanelMainPanel != null)
                    {
                        // Get the Height
                        height = this.CollapsiblePanelMainPanel.Height;
                    }
                    
                    // return value
                    return height;
                }
                // Setting this directly is overwritten the next time Expanded is assigned.
                set
                {
                    // Set the Height
                    this.CollapsiblePanelMainPanel.Height = value;
                }
            }
            #endregion

            #region ParentCollapsiblePanelControl
            /// <summary>
            /// This property returns the ParentCollapsiblePanelControl object.
            /// </summary>
            public LorriFen.Web.Controls.CollapsiblePanelControl ParentCollapsiblePanelControl
            {
                // Walks up from the direct parent and returns the first CollapsiblePanelControl it
                // finds, or null. The panel itself is never returned.
                get
                {
                    // find the parent
                    CollapsiblePanelControl parentCollapsiblePanelControl = null;
                    
                    // Initial parent is this Parent control
                    Control tempParent = this.Parent;
                    // Caps the search: the loop breaks once stopCount exceeds 10, so at most 11
                    // ancestors are examined. A deeper enclosing panel reads as none.
                    int stopCount = 0;

                    // Find the outer control
                    do
                    {
                        // Increment the safety
                        stopCount++;

                        // try to cast as a collapsible control
                        parentCollapsiblePanelControl = tempParent as CollapsiblePanelControl;

                        // If the parent is found, there is no parent, or stopCount gets to high
                        if ((parentCollapsiblePanelControl != null) || (tempParent == null) || (stopCount > 10))
                        {
                            // we found the parent, there is none, or the safety iterations exceeded, so break
                            break;
                        }
                        
                        // set to the next parent
                        tempParent = tempParent.Parent;
                    }
                    while (tempParent != null);

                    // return value
                    return parentCollapsiblePanelControl;
                }
            }
            #endregion

        #endregion

    }
    #endregion

}
