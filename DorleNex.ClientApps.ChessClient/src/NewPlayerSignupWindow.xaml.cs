namespace DorleNex.ClientApps.ChessClient
{
    using System;
    using System.Windows;
    using DorleNex.ClientApps.ChessClient.Util;
    using ObjectLibrary.BusinessObjects;
    using DorleNex.Shared.Util;
    using ChessManagerService;

    /// <summary>
    /// This class contains support for the 'NewPlayerSignupWindow'.
    /// </summary>
    public partial class NewPlayerSignupWindow : Window
    {
        #region Private Variables
        private string emailAddress;
        private string userName;
        private string password;
        private string password2;
        private Player newPlayer;
        private String statusMessage;
        private Boolean createAsEngine;
        #endregion

        #region Constructors
        /// <summary>
        /// This constructor creates a new instance of this object.
        /// </summary>
        public NewPlayerSignupWindow()
        {
            // call initialize component
            InitializeComponent();

            // Change the handler to this manners 'ClickHandler' method.
            CreateAccountButton.ClickHandler = new LorriFen.WPF.Controls.ButtonClickHandler(this.ClickHandler);
        }
        #endregion

        #region EventHandlers
        //+=============================================+
        //| This method provides handling for the 'Click |
        //| Handler'.                                   |
        //+=============================================+
        /// <summary>
        /// This method is called when the custom control 'CreateAccountButton' 
        /// passes in a value for buttonNumber, and optionally passes in a 
        /// handlerObject
        /// </summary>
        public void ClickHandler(System.Int32 buttonNumber, System.String buttonText)
        {
            // local
            Boolean success;

            // determine which button was pressed
            switch (buttonNumber)
            {
                // Create Account button was pressed
                case 1:   
                    
                    // Set Properties for this object
                    this.EmailAddress = EmailAddressControl.Text;
                    // Every click copies the fields again, so a retry after a failed validation
                    // checks the text as it is now.
                    this.UserName = UserNameControl.Text;
                    this.Password = PasswordControl.Password;
                    this.Password2 = ConfirmPasswordControl.Password;
                    // Sent to the server as the engine flag in NewPlayerRequest.
                    this.CreateAsEngine = CreateAsEngineCheckBox.IsChecked;

                    // locals
                    success = ValidatePlayer();

                    // if an error occurred
                    if (!success)
                    {
                        // if the status message contains a value
                        if (this.HasStatusMessage)
                        {
                            // show the error to the user.
                            MessageBoxHelper.ShowMessage(this.StatusMessage, "Validation Failed");
                        }
                    }
                    else
                    {
                        // Create the new user
                        String userName = this.UserName;
                        // Reached only when ValidatePlayer passed. The window closes only if a
                        // player comes back that is not still flagged IsNew; otherwise it stays
                        // open and shows the failure message.
                        String password = this.Password;
                        String emailAddress = this.EmailAddress;
                        Boolean createAsEngine = this.CreateAsEngine;

                        // Create Service Client
                        ChessManagerServerClient service = new ChessManagerServerClient();

                        // Create the Request object
                        NewPlayerRequest request = new NewPlayerRequest(userName, password, emailAddress, createAsEngine);

                        // Make the NewPlayer call
                        NewPlayerResponse response = service.NewPlayer(request);

                        // close the Service Client
                        service.Close();

                        // If the response object exists
                        if (response != null)
                        {
                            // set the NewPlayer property
                            this.NewPlayer = response.NewPlayerResult;
                        }
                                        
                        // if the account was created successfully
                        if ((this.HasNewPlayer) && (!this.NewPlayer.IsNew))
                        {
                            // close this window to return to login page
                            this.Close();
                        }
                        else
                        {
                            // show a message saying that a loggedInPlayer was not created.
                            MessageBoxHelper.ShowMessage("The new loggedInPlayer was not created, please try back later.", "System Failure.");
                        }
                    }                                 
                    
                    // required
                    break;
            }
        }          
        #endregion
        #region Methods

        //+=============================================+
        //| This method provides validation for the form|
        //| when the user says to create a new account. |
        //+=============================================+
        /// <summary>
        /// This method returns the ValidatePlayer
        /// </summary>
        private Boolean ValidatePlayer()
        {
            // initial value
            Boolean success = true;

            // if the UserName field is missing
            if (!this.HasUserName)
            {
                // The checks run in this order and the first failure wins, so StatusMessage always
                // names exactly one problem. Required fields come first, then the password match,
                // then the e-mail format.
                this.StatusMessage = "The field 'User Name' is required.";
                success = false;
            }
            else if (!this.HasEmailAddress)
            {
                this.StatusMessage = "The field 'Email Address' is required.";
                success = false;
            }
            else if (!this.HasPassword)
            {
                this.StatusMessage = "The field 'Password' is required.";
                success = false;
            }
            else if (!this.HasPassword2)
            {
                this.StatusMessage = "The field 'Confirm Password' is required.";
                success = false;    
            }
            else if (!TextHelper.IsEqual(this.Password, this.Password2, true, true))
            {
                // Reached only when both password fields are filled in, so an empty confirm field
                // is reported as missing, not as a mismatch.
                this.StatusMessage = "The passwords do not match.";
                success = false;
            }
            else if (!EmailValidator.ValidEmailAddress(this.EmailAddress))
            {
                // The format check runs only after every required field is present, so a null
                // address never reaches the validator. The entered text is echoed back to the
                // user.
                this.StatusMessage = "The email address '" + this.EmailAddress + "' is not valid.";
                success = false;
            }

            // return value
            return success;
        }
        #endregion

        #region Properties
        /// <summary>
        /// This property gets or sets the value for 'CreateAsEngine'.
        /// </summary>
        public Boolean CreateAsEngine
        {
            // Forwarded unchanged to the server as part of the signup request.
            get { return createAsEngine; }
            set { createAsEngine = value; }
        }

        /// <summary>
        /// This gets or sets the value for 'EmailAddress'.
        /// </summary>
        public string EmailAddress
        {
            get { return emailAddress; }
            set { emailAddress = value; }
        }

        /// <summary>
        /// This method returns true if the 'EmailAddress' exists
        /// </summary>
        public Boolean HasEmailAddress
        {
            // Null and "" count as missing, but whitespace-only text counts as present and is
            // passed on to the format check.
            get
            {
                // return value
                return (!String.IsNullOrEmpty(this.EmailAddress));
            }
        }

        //+=============================================+
        //| This method provides handling for the       |
        //| 'HasNewPlayer' property.                    |
        //+=============================================+
        /// <summary>
        /// This property returns true if the 'NewPlayer' exists
        /// </summary>
        public Boolean HasNewPlayer
        {
            // Stays false when the service returns no response, which leads to the failure
            // message.
            get
            {
                // return value
                return (this.NewPlayer != null);
            }
        }

        //+=============================================+
        //| This method provides handling for the       |
        //| 'HasPassword' property..                    |
        //+=============================================+
        /// <summary>
        /// This property returns true if the 'Password' exists
        /// </summary>
        public Boolean HasPassword
        {
            // return value
            get { return !String.IsNullOrEmpty(this.Password); }
        }

        //+=============================================+
        //| This method provides handling for the       |
        //| 'HasPassword2' property..                   |
        //+=============================================+
        /// <summary>
        /// This property returns true if the 'Password2' exists
        /// </summary>
        public Boolean HasPassword2
        {
            // return value
            get { return !String.IsNullOrEmpty(this.Password2); }
        }

        /// <summary>
        /// This property returns true if this object has a 'StatusMessage'.
        /// </summary>
        public Boolean HasStatusMessage
        {
            // Every failing branch in ValidatePlayer sets a message, so a failed validation is
            // always shown.
            get
            {
                // return value
                return (!String.IsNullOrEmpty(this.StatusMessage));
            }
        }

        /// <summary>
        /// This property returns true if the 'UserName' exists
        /// </summary>
        public Boolean HasUserName
        {
            // Get
            get { return !String.IsNullOrEmpty(this.UserName); }
        }

        /// <summary>
        /// This property gets or sets the value for 'NewPlayer'.
        /// </summary>
        public Player NewPlayer
        {
            get { return newPlayer; }
            set { newPlayer = value; }
        }

        /// <summary>
        /// This property gets or sets the value for 'Password'.
        /// </summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// This property gets or sets the value for 'Password2'.
        /// </summary>
        public string Password2
        {
            get { return password2; }
            set { password2 = value; }
        }

        /// <summary>
        /// This property gets or sets the value for 'StatusMessage'.
        /// </summary>
        public string StatusMessage
        {
            get { return statusMessage; }
            set { statusMessage = value; }
        }

        /// <summary>
        /// This property gets or sets the value for 'UserName'.
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        #endregion
    }
}
