using System;
using System.Web.UI.WebControls;

namespace LorriFen.Web.Controls
{
    #region class AddEditDeleteControl
    /// <summary>
    /// This class controls the ASP.NET User Control
    /// </summary>
    public class AddEditDeleteControl : System.Web.UI.UserControl
    {
        #region Private Member Variables
        /// <summary>
        /// Set by the hosting page. It is not kept in view state, so the page must assign it again
        /// on every request or clicks are silently ignored.
        /// </summary>
        private ButtonClickHandler clickHandler;
        #endregion

        #region Controls
        /// <summary>
        /// The toolbar container. None of its members refer to it.
        /// </summary>
        protected System.Web.UI.WebControls.Panel AddEditDeleteMainPanel;
        /// <summary>
        /// ControlsCssClass reads and writes this panel's CssClass.
        /// </summary>
        protected System.Web.UI.WebControls.Panel AddEditDeleteControlsContainer;
        /// <summary>
        /// Raises the handler with code 1. It is disabled whenever DisableEditing is true.
        /// </summary>
        protected System.Web.UI.WebControls.ImageButton AddButton;
        /// <summary>
        /// Raises the handler with code 2. It is enabled only when not disabled and SelectedObject
        /// is non-null.
        /// </summary>
        protected System.Web.UI.WebControls.ImageButton EditButton;
        /// <summary>
        /// Raises the handler with code 3. It follows the same enable rule as EditButton.
        /// </summary>
        protected System.Web.UI.WebControls.ImageButton DeleteButton;
        /// <summary>
        /// The confirm prompt shown before Delete posts back. DeleteText reads and writes its
        /// ConfirmText.
        /// </summary>
        protected AjaxControlToolkit.ConfirmButtonExtender ConfirmDelete;
        #endregion

        #region Event Handlers
        /// <summary>
        /// This method is called when the AddButton object is clicked
        /// </summary>
        protected void AddButton_Click(object sender, System.EventArgs e)
        {
            // If the ClickHandler is valid
            if (this.HasClickHandler)
            {
                // Invoke the ClickHandler
                this.ButtonClickHandler(1, "Add", sender as WebControl);
            }
        }

        /// <summary>
        /// This method is called when the EditButton object is clicked
        /// </summary>
        protected void EditButton_Click(object sender, System.EventArgs e)
        {
            // If the ClickHandler is valid
            if (this.HasClickHandler)
            {
                // Invoke the ClickHandler
                this.ButtonClickHandler(2, "Edit", sender as WebControl);
            }
        }

        /// <summary>
        /// This method is called when the DeleteButton object is clicked
        /// </summary>
        protected void DeleteButton_Click(object sender, System.EventArgs e)
        {
            // If the ClickHandler is valid
            if (this.HasClickHandler)
            {
                // Invoke the ClickHandler
                this.ButtonClickHandler(3, "Delete", sender as WebControl);
            }
        }
        #endregion

        #region Methods
            #region Page_Load(object sender, System.EventArgs e)
            /// <summary>
            /// This method is called when the Page_Load event fires
            /// </summary>
            protected void Page_Load(object sender, System.EventArgs e)
            {
                // enable or disable the buttons
                UIControl();
            }
            #endregion
            
            #region EnterDisabledMode()
            /// <summary>
            /// This method disables editing and updates the buttons
            /// </summary>
            internal void EnterDisabledMode()
            {
                // Set the value for DisableEditing
                this.DisableEditing = true;

                // Call the UIControl method
                UIControl();
            }
            #endregion

            #region UIControl()
            /// <summary>
            /// This method sets the images and enabled state of the buttons
            /// </summary>
            public void UIControl()
            {
                // If disabled
                if (this.DisableEditing)
                {
                    // Set the ImageUrl for the add button
                    this.AddButton.ImageUrl = "~/Images/AddGray.png";

                    // Set the ImageUrl for the Edit Button
                    this.EditButton.ImageUrl = "~/Images/EditGray.png";

                    // Set the ImageUrl for the Delete Button
                    this.DeleteButton.ImageUrl = "~/Images/DeleteGray.png";

                    // Disable AddButton
                    this.AddButton.Enabled = false;

                    // Disable EditButton
                    this.EditButton.Enabled = false;

                    // Disable DeleteButton
                    this.DeleteButton.Enabled = false;
                }
                else // Not disabled
                {
                    // Set the ImageUrl for the add button
                    this.AddButton.ImageUrl = "~/Images/Add.png";
                    
                    // Enable AddButton
                    this.AddButton.Enabled = true;

                    // If the page has a SelectedObject object
                    if (this.HasSelectedObject)
                    {
                        // Set the ImageUrl for the Edit Button
                        this.EditButton.ImageUrl = "~/Images/Edit.png";

                        // Set the ImageUrl for the Delete Button
                        this.DeleteButton.ImageUrl = "~/Images/Delete.png";

                        // Enable EditButton
                        this.EditButton.Enabled = true;

                        // Enable DeleteButton
                        this.DeleteButton.Enabled = true;
                    }
                    else // no selected object
                    {
                        // Set the ImageUrl for the Edit Button
                        this.EditButton.ImageUrl = "~/Images/EditGray.png";

                        // Set the ImageUrl for the Delete Button
                        this.DeleteButton.ImageUrl = "~/Images/DeleteGray.png";

                        // Disable EditButton
                        this.EditButton.Enabled = false;

                        // Disable DeleteButton
                        this.DeleteButton.Enabled = false;
                    }
                }
            }
            #endregion
        #endregion

        #region Properties

            #region AddAlwaysVisible
            /// <summary>
            /// This property returns the value for 'AddAlwaysVisible'.
            /// </summary>
            public bool AddAlwaysVisible
            {
                // Returns false until a value has been stored. The value lives in view state, so
                // it lasts only for this page's postbacks. No code here reads it when deciding
                // what the buttons show.
                get
                {
                    // initial value
                    bool addAlwaysVisible = false;

                    // if the ViewState variable is not null
                    if (this.ViewState["AddAlwaysVisible"] != null)
                    {
                        // Get the value from the view state
                        addAlwaysVisible = (bool) this.ViewState["AddAlwaysVisible"];
                    }

                    // return value
                    return addAlwaysVisible;
                }
                // Stores the value in view state so it survives postbacks of this page.
                set
                {
                    // save the value in the view state so value will persist on postbacks
                    this.ViewState["AddAlwaysVisible"] = value;
                }
            }
            #endregion
            
            #region ButtonClickHandler
            /// <summary>
            /// This property returns the ClickHandler.
            /// </summary>
            public ButtonClickHandler ButtonClickHandler
            {
                // Returns null until the page assigns a handler. Every button click checks
                // HasClickHandler first.
                get
                {
                    // return value
                    return this.clickHandler;
                }
                // Set this from the page on every request. The field is not persisted, so the
                // handler is null after a postback unless it is assigned again.
                set
                {
                    // set the value
                      this.clickHandler = value;
                }
            }
            #endregion
            
            #region ControlsCssClass
            /// <summary>
            /// This property returns the value for 'ControlsCssClass'.
            /// </summary>
            public string ControlsCssClass
            {
                // Returns an empty string if the container panel is not yet created.
                get
                {
                    // initial value
                    string controlsCssClass = "";

                    // if the AddEditDeleteControlsContainer object is not null
                    if (this.AddEditDeleteControlsContainer != null)
                    {
                        // Get Css value for controls
                        controlsCssClass = AddEditDeleteControlsContainer.CssClass;
                    }

                    // return value
                    return controlsCssClass;
                }
                // Ignored if the container panel is not yet created, so setting this before the
                // child controls exist has no effect.
                set
                {
                    // if the AddEditDeleteControlsContainer object is not null
                    if (this.AddEditDeleteControlsContainer != null)
                    {
                        // Save Css value for controls
                        AddEditDeleteControlsContainer.CssClass = value;
                    }
                }
            }
            #endregion
            
            #region DeleteText
            /// <summary>
            /// This property returns the value for 'DeleteText'.
            /// </summary>
            public string DeleteText
            {
                // Returns an empty string if the extender is missing.
                get
                {
                    // initial value
                    string deleteText = "";

                    // if the ConfirmDelete object is not null
                    if (this.ConfirmDelete != null)
                    {
                        // Get the confirm text
                        deleteText = this.ConfirmDelete.ConfirmText;
                    }

                    // return value
                    return deleteText;
                }
                // Ignored if the extender is missing.
                set
                {
                    // if the ConfirmDelete object is not null
                    if (this.ConfirmDelete != null)
                    {
                        // Set the confirm text
                        this.ConfirmDelete.ConfirmText = value;
                    }
                }
            }
            #endregion
            
            #region DisableEditing
            /// <summary>
            /// This property returns the value for 'DisableEditing'.
            /// </summary>
            public bool DisableEditing
            {
                // Kept in Session, not view state, so it is shared by every instance and page in
                // the same user session. Once EnterDisabledMode sets it, it stays true until
                // something sets it false.
                get
                {
                    // initial value
                    bool disableEditing = false;

                    // if the Session variable is not null
                    if (Session["DisableEditing"] != null)
                    {
                        // Get the value from the session
                        disableEditing = (bool) Session["DisableEditing"];
                    }

                    // return value
                    return disableEditing;
                }
                // A session-wide value. Setting it does not refresh the buttons; call UIControl
                // afterwards or wait for the next Page_Load.
                set
                {
                    // save the value in the session
                    Session["DisableEditing"] = value;
                }
            }
            #endregion

            #region HasSelectedObject
            /// <summary>
            /// This method returns true if this object has a 'SelectedObject'.
            /// </summary>
            public bool HasSelectedObject
            {
                // Reads the session-wide SelectedObject, so a selection made on one page also
                // enables Edit and Delete on another.
                get
                {
                    // determine value
                    bool hasSelectedObject = (this.SelectedObject != null);

                    // return value
                    return hasSelectedObject;
                }
            }
            #endregion

            #region HasClickHandler
            /// <summary>
            /// This method returns true if this object has a valid 'ClickHandler'.
            /// </summary>
            public bool HasClickHandler
            {
                // True when a page has assigned the delegate during this request.
                get
                {
                    // determine value
                    bool hasClickHandler = (this.ButtonClickHandler != null);

                    // return value
                    return hasClickHandler;
                }
            }
            #endregion

            #region SelectedObject
            /// <summary>
            /// This property returns the value for 'SelectedObject'.
            /// </summary>
            public object SelectedObject
            {
                // A session-wide value shared by all instances. It returns null when nothing has
                // been stored.
                get
                {
                    // initial value
                    object selectedObject = null;

                    // if the Session variable is not null
                    if (Session["SelectedObject"] != null)
                    {
                        // Get the value from the session
                        selectedObject = Session["SelectedObject"];
                    }

                    // return value
                    return selectedObject;
                }
                // Unlike DisableEditing, assigning this refreshes the buttons straight away.
                // Assigning null disables Edit and Delete.
                set
                {
                    // save the value in the session
                    Session["SelectedObject"] = value;

                    // enable or disable the buttons
                    UIControl();
                }
            }
            #endregion
        #endregion
    }
    #endregion
}
