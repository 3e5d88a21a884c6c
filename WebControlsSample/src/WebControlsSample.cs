using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriFen.Web.Controls;
using WebControlsSample.BusinessObjects;
using WebControlsSample.Enumerations;
using WebControlsSample.EventHandlers;

namespace WebControlsSample
{
    /// <summary>
    /// This class is the Code-Behind class for the main page to the WebControlsSample.
    /// </summary>
    public class WebControlsSample : Page
    {

        #region Protected Properties

        /// <summary>
        /// The fields below are bound by name to the controls declared in the page markup, so
        /// renaming one requires the same change in the markup.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm LorriFenWebControlsMainForm;
        protected AjaxControlToolkit.ToolkitScriptManager AjaxScriptManager;
        protected System.Web.UI.UpdatePanel MainUpdate;
        protected System.Web.UI.WebControls.Image LorriFenLogo;
        protected LorriFen.Web.Controls.CollapsiblePanelControl LabelTextBoxControlContainer;
        protected LorriFen.Web.Controls.LabelTextBoxControl NameControl;
        protected LorriFen.Web.Controls.CollapsiblePanelControl MultiLineLabelTextBoxContainer;
        protected LorriFen.Web.Controls.LabelTextBoxControl DescriptionControl;
        protected LorriFen.Web.Controls.CollapsiblePanelControl CalendarControlContainer;
        protected LorriFen.Web.Controls.LabelCalendarControl RemindMeDate;
        protected LorriFen.Web.Controls.CollapsiblePanelControl LabelCheckBoxContainer;
        protected LorriFen.Web.Controls.LabelCheckBoxControl ActiveControl;
        protected LorriFen.Web.Controls.LabelCheckBoxControl AgreeControl;
        protected LorriFen.Web.Controls.CollapsiblePanelControl LabelComboBoxContainer;
        protected LorriFen.Web.Controls.LabelComboBoxControl FavoriteColorControl;
        protected LorriFen.Web.Controls.LabelComboBoxControl CandidatesControl;
        protected LorriFen.Web.Controls.CollapsiblePanelControl LabelLabelContainer;
        protected LorriFen.Web.Controls.LabelLabelControl ShippedDateLabel;
        protected LorriFen.Web.Controls.LabelLabelControl AccountStatusLabel;
        protected LorriFen.Web.Controls.CollapsiblePanelControl LabelPasswordContainer;
        protected LorriFen.Web.Controls.LabelPasswordControl PasswordControl;
        protected LorriFen.Web.Controls.LabelPasswordControl PasswordControl2;
        protected LorriFen.Web.Controls.CollapsiblePanelControl LabelWaterMarkContainer;
        protected LorriFen.Web.Controls.LabelTextBoxWatermarkControl DeliveryInstructionsControl;
        protected CollapsiblePanelControl LabelTimeSelector;
        protected LabelTimeSelectorControl AlarmTimeControl;
        protected CollapsiblePanelControl MenuControlContainer;
        protected LabelComboBoxControl MenuTypeSelector;
        protected MenuControl MenuControl;
        protected Panel MenuExampleImageContainer;
        protected Image MenuExampleImage;
        protected Panel MenuDescriptionPanel;
        protected CollapsiblePanelControl TipControlContainer;
        protected TipControl TipControl;
        protected LorriFen.Web.Controls.CollapsiblePanelControl CollapsiblePanelControl;
        protected LorriFen.Web.Controls.CollapsiblePanelControl HelpThisProject;
        #endregion

        #region Methods

            #region OnMenuAlignmentSelected(object selectedItem)
            /// <summary>
            /// This method is called when a Menu Alignment has been selected.
            /// </summary>
            public void OnMenuAlignmentSelected(object selectedItem)
            {
                // Create a new string hold the value of the menuType
                string menuType = this.MenuTypeSelector.SelectedItem.ToString();

                // Create a new AlignmentEnum
                LorriFen.Web.Enumerations.AlignmentEnum alignment;

                // If the object named menuType is populated
                if (!String.IsNullOrEmpty(menuType))
                {
                    // Create a new LorriFen.Web.Enumerations.AlignmentEnum
                    alignment = LorriFen.Web.Enumerations.AlignmentEnum.Horizontal;

                    // if the value for the object named menuType is Vertical
                    if (menuType.ToLower() == "vertical")
                    {
                        // this is Vertical
                        alignment = LorriFen.Web.Enumerations.AlignmentEnum.Vertical;
                    }

                    // if the Enum named alignment is Horizontal
                    if (alignment == LorriFen.Web.Enumerations.AlignmentEnum.Horizontal)
                    {
                        // Set the CssClass
                        this.MenuControl.BodyCssClass = "horizontalmenuexample";
                    }
                    else
                    {
                        // Set the CssClass
                        this.MenuControl.BodyCssClass = "verticalmenuexample";
                    }

                    // commit this setting to Persistent storage
                    this.SelectedAlignment = alignment;

                    // This is necessary, or we may lose a button
                    this.MenuControl.LastButtonNumber = 0;
                    // Required for this Menu
                    MenuControl.RestoreCssClass = "";

                    // setup the menu
                    SetupMenu(SelectedAlignment);
                }
            }
            #endregion

            #region Page_Load(object sender, EventArgs e)
            /// <summary>
            /// Method invoked when the Page Loads
            /// </summary>
            protected void Page_Load(object sender, EventArgs e)
            {
                // important
                this.MaintainScrollPositionOnPostBack = true;

                // if this is the first load of the page
                if (!IsPostBack)
                {
                    // Default to Horizontal
                    SelectedAlignment = LorriFen.Web.Enumerations.AlignmentEnum.Horizontal;
                }
                
                // setup the Combo Box Exaples
                SetupComboBoxExamples();

                // Setup the Menu Examples
                SetupMenuExamples();
            }
            #endregion

            #region LoadAlignmentComboBox()
            /// <summary>
            /// This method loads the Menu Alignment ComboBox
            /// </summary>
            private void LoadAlignmentComboBox()
            {
                // Create a new AlignmentEnum
                LorriFen.Web.Enumerations.AlignmentEnum alignment = LorriFen.Web.Enumerations.AlignmentEnum.Horizontal;

                // load the type into a variable
                System.Type alignmentType = alignment.GetType();

                // Load the control
                this.MenuTypeSelector.LoadItems(alignmentType);

                // This even tis raised when the index is changed
                this.MenuTypeSelector.OnSelectedIndexChangedEvent = OnMenuAlignmentSelected;
            }
            #endregion

            #region SetupCandidatesComboBox()
            /// <summary>
            /// This method sets up the Candidate ComboBox
            /// </summary>
            public void SetupCandidatesComboBox()
            {
                // Create a new List of User
                List<User> users = new List<User>();

                // Add the three candidates
                User obama = new User();

                // Set the Name
                obama.Name = "Barack Obama";
                
                // Add to the list
                users.Add(obama);

                // Create another User
                User romney = new User();

                // Set the Name
                romney.Name = "Mitt Romney";
              
                // Add to the list
                users.Add(romney);

                // Create another User
                User paul = new User();

                // Set the Name
                paul.Name = "Ron Paul";
                
                // Add the third item
                users.Add(paul);

                // Load the control
                CandidatesControl.LoadItems<User>(users, false);

                // select the third item
                CandidatesControl.SelectedIndex = 2;
           }
            #endregion
            
            #region SetupComboBoxExamples()
            /// <summary>
            /// Setup the ComboBoxExamples
            /// </summary>
            public void SetupComboBoxExamples()
            {
                // Method invoked to Setup the FavoritesComboBox
                SetupFavoritesComboBox();

                // Method invoked to Setup the Candidates ComboBox
                SetupCandidatesComboBox();
            }
            #endregion

            #region SetupFavoritesComboBox()
            /// <summary>
            /// This method sets up the Favorite Colors Combo Box
            /// </summary>
            public void SetupFavoritesComboBox()
            {
                // First, create an instance of the enum
                FavoriteColorEnum favoriteColor = FavoriteColorEnum.Anything_With_Elastic;

                // Get the type of the enumeration
                System.Type favoriteType = favoriteColor.GetType();

                // Load the combo box
                FavoriteColorControl.LoadItems(favoriteType);

                // Make this the default selection
                FavoriteColorControl.SelectedIndex = 1;
            }
            #endregion

            #region SetupMenu(LorriFen.Web.Enumerations.AlignmentEnum alignment)
            /// <summary>
            /// This method setup the menu
            /// </summary>
            private void SetupMenu(LorriFen.Web.Enumerations.AlignmentEnum alignment)
            {
                // Create default values
                string buttonCssClass = "menubutton"; 
                // Default widths
                int homeWidth = 64;
                // Products, Support and Contact all share productsWidth, so changing it widens
                // three buttons at once.
                int productsWidth = 80;
                // downloadWidth is the widest horizontal value, because "Downloads" is the longest
                // button text.
                int downloadWidth = 100;
                int forumWidth = 72;
                // The selected button css Class
                string selectedButtonCssClass = "menubuttonselected";
                // default example image css class
                string exampleImageCssClass = "menuexampleimage";
                // default description panel css
                string descriptionPanelCssClass = "description";

                // If vertical
                if (alignment == LorriFen.Web.Enumerations.AlignmentEnum.Vertical)
                {
                    // Hide the current menu buttons before applying the new css class
                    MenuControl.HideMenuButtons();
                    
                    // override for vertical
                    buttonCssClass = "menubutton2";
                    // In the vertical layout every button shares one width, so the widths set here
                    // all equal homeWidth, 112.
                    homeWidth = 112;
                    productsWidth = homeWidth;
                    downloadWidth = homeWidth;
                    forumWidth = homeWidth;
                    selectedButtonCssClass = "menubutton2selected";
                    // The image container and description panel get their own vertical classes,
                    // because the page layout around the menu changes along with it.
                    exampleImageCssClass = "menuexampleimagevertical";
                    descriptionPanelCssClass = "descriptionvertical";
                }

                // Setup the buttons
                MenuControl.SetupButton(1, "Home", buttonCssClass, homeWidth);
                // Button numbers run 1 to 6 and must stay unique; SelectButton(1) below depends on
                // button 1 existing.
                MenuControl.SetupButton(2, "Products", buttonCssClass, productsWidth);
                MenuControl.SetupButton(3, "Downloads", buttonCssClass, downloadWidth);
                // Support reuses productsWidth, so in the horizontal layout it is 80 wide.
                MenuControl.SetupButton(4, "Support", buttonCssClass, productsWidth);
                MenuControl.SetupButton(5, "Forum", buttonCssClass, forumWidth);
                // The button texts here must match the case labels in MainMenuClickHandler
                // exactly, or the wrong picture is shown.
                MenuControl.SetupButton(6, "Contact", buttonCssClass, productsWidth);

                // Set the Selected CssClass
                MenuControl.SelectedButtonCssClass = selectedButtonCssClass;
                
                // Set the exampleImage panel CssClass
                MenuExampleImageContainer.CssClass = exampleImageCssClass;

                // Set the description panel
                MenuDescriptionPanel.CssClass = descriptionPanelCssClass;
                
                // Set the ClickHandler to the MainMenuClickHandler
                MenuControl.ClickHandler = MenuControlClickHandler.MainMenuClickHandler;

                // Select the first button
                MenuControl.SelectButton(1);
            }
            #endregion

            #region SetupMenuExamples()
            /// <summary>
            /// Setup the MenuControl
            /// </summary>
            private void SetupMenuExamples()
            {
                // Load the alignment combo box
                LoadAlignmentComboBox();
                
                // Show the menu
                SetupMenu(SelectedAlignment);
            }
            #endregion

            #region ShowImage(SelectedImageEnum selectedImage)
            /// <summary>
            /// This method shows the image for the selected button
            /// </summary>
            /// <param name="selectedImage"></param>
            public void ShowImage(SelectedImageEnum selectedImage)
            {
                // create a new string to hold the path
                string path = "";
                
                // Show the image
                switch (selectedImage)
                {
                    // Any value not listed leaves path empty, and an empty ImageUrl is assigned.
                    case SelectedImageEnum.Home:
                        path = @"Images\Home.png";
                        break;

                    case SelectedImageEnum.Products:
                        path = @"Images\Products.png";
                        break;

                    case SelectedImageEnum.Downloads:
                        // The file name is Download.png, singular, even though the button text is
                        // "Downloads".
                        path = @"Images\Download.png";
                        break;

                    case SelectedImageEnum.Support:
                        path = @"Images\Support.png";
                        break;

                    case SelectedImageEnum.Forum:
                        path = @"Images\Forum.png";
                        break;

                    case SelectedImageEnum.ContactUs:
                        // ContactUs maps to Contact.png, matching the "Contact" button text.
                        path = @"Images\Contact.png";
                        break;
                 }

                // update the ImageUrl for the example image
                MenuExampleImage.ImageUrl = path;
            }
            #endregion
        #endregion

        #region Properties

            #region SelectedAlignment
            /// <summary>
            /// This property gets or sets the value for 'SelectedAlignment'.
            /// </summary>
            public LorriFen.Web.Enumerations.AlignmentEnum SelectedAlignment
            {
                // Falls back to Horizontal when ViewState holds nothing, so the getter never
                // throws on a first request before the value is set.
                get
                {
                    // Create a new AlignmentEnum
                    LorriFen.Web.Enumerations.AlignmentEnum alignment = LorriFen.Web.Enumerations.AlignmentEnum.Horizontal;

                    // If the Viewstate object is not null
                    if (ViewState["SelectedAlignment"] != null)
                    {
                        // Set the return value
                        alignment = (LorriFen.Web.Enumerations.AlignmentEnum) ViewState["SelectedAlignment"];
                    }

                    // return value
                    return alignment;
                }
                // Storing the value in ViewState keeps the chosen alignment across postbacks;
                // Page_Load rebuilds the menu from it on every request.
                set
                {
                    // set the new value in the ViewState
                    ViewState["SelectedAlignment"] = value;
                }
            }
            #endregion

        #endregion

    }

}
