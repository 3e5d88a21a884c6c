#region using statements

using System;
using System.Windows;
using System.Windows.Controls;
using DorleNex.ClientApps.ChessClient.Security;
using DorleNex.ClientApps.ChessClient.Util;
using ObjectLibrary.BusinessObjects;
using DorleNex.Shared.Util;
using LorriFen.WPF.Controls;
using DorleNex.ClientApps.ChessClient.ChessManagerService;

#endregion

namespace DorleNex.ClientApps.ChessClient
{
    #region class ServerConnectorWindow
    /// <summary>
    /// This class is the requested Window
    /// </summary>
    public partial class ServerConnectorWindow : Window
    {
        #region Private Varaibles

        /// <summary>
        /// Null until a login returns a player. Login leaves this unchanged when the service
        /// returns a null response, and HasCurrentPlayer reads it to decide whether the login
        /// succeeded.
        /// </summary>
        private Player currentPlayer;
        /// <summary>
        /// Held only for the Callback property. It starts null, so HasCallback stays false until
        /// something assigns it.
        /// </summary>
        private NotificationServiceCallBack callback;
        /// <summary>
        /// Held only for the Client property. It starts null, so HasClient stays false until
        /// something assigns it.
        /// </summary>
        private NotificationService.NotificationServiceClient client;
        #endregion

        #region Methods

            #region CancelButton_Click(object sender, EventArgs e)
            /// <summary>
            /// This method is called when the Cancel Button is clicked
            /// </summary>
            public void CancelButton_Click(object sender, EventArgs e)
            {
                // Always close the form
                this.Close();

                // Close the whole app
                Application.Current.Shutdown();
            }
            #endregion

            #region LoginButton_Click(object sender, EventArgs e)
            /// <summary>
            /// This method is called when the Login Button is clicked
            /// </summary>
            public void LoginButton_Click(object sender, EventArgs e)
            {
                // Declare the Username
                string userName = this.PlayerNameControl.Text;

                // Declare the Password
                string password = this.PasswordControl.Password;

                // Create a new instance of a 'ChessManagerServerClient' object.
                ChessManagerServerClient proxy = new ChessManagerServerClient();

                // Create a new instance of a 'LoginRequest' object.
                LoginRequest request = new LoginRequest(userName, password);

                // Submit the request to the service
                LoginResponse response = null;
                try
                {
                    response = proxy.Login(request);
                }
                catch
                {
                    // release the proxy after a failed call
                    proxy.Abort();
                    throw;
                }

                // If the response object exists
                if (response != null)
                {
                    // Retreive the CurrentPlayer value
                    this.CurrentPlayer = response.LoginResult;
                }

                // If Login Successful
                if (this.HasCurrentPlayer)
                {
                    // If RememberMe
                    if (this.RememberMeCheckBox.IsChecked)
                    {
                        // Create a new instance of a 'SecureUserData' object.
                        SecureUserData secureUserData = new SecureUserData();

                        // Store the userName
                        secureUserData.PlayerName = userName;

                        // Store the password
                        secureUserData.Password = password;

                        // Store the RememberMe value
                        secureUserData.RememberMe = true;

                        // Save the values
                        secureUserData.Save();
                    }
                    else
                    {
                        // Create a new instance of a 'SecureUserData' object.
                        SecureUserData secureUserData = new SecureUserData();

                        // Store the userName
                        secureUserData.PlayerName = "";

                        // Store the password
                        secureUserData.Password = "";

                        // Store the RememberMe value
                        secureUserData.RememberMe = false;

                        // Save the values
                        secureUserData.Save();
                    }

                    // Hide the Window
                    this.Visibility = System.Windows.Visibility.Hidden;

                    // Create a new GameView object
                    GameView gameView = new GameView(this.CurrentPlayer);

                    // Initiale the title
                    gameView.Title = this.Title = "Welcome to DorleNex " + CurrentPlayer.Name;

                    // Show the dialog
                    gameView.ShowDialog();

                    // Close
                    this.Close();
                }
                else
                {
                    // Move focus off of the control
                    HiddenButton.Focus();

                    // Alert the user if the information is incorrect.
                    string message = "The PlayerName or Password given is invalid.";

                    // This is the caption
                    string caption = "Login Failed";

                    // Show the message
                    MessageBoxHelper.ShowMessage(message, caption);            
                }

                // Make sure this proxy is closed
                proxy.Close();
            }
            #endregion

            #region ClickHandler(int buttonNumber, string buttonText)
            /// <summary>
            /// This method handles the ButtonClick event of the link buttons.
            /// </summary>
            public void ClickHandler(int buttonNumber, string buttonText)
            {
                // Switch on the buttonNumber value.
                switch (buttonNumber)
                {
                    // Login
                    case 1:
                        // Send the request for login information to the server
                        SendLoginInformation();

                        // required
                        break;

                    // CreateAccount
                    case 2:

                        // Create a new instance of a 'NewPlayerSignupWindow' object.
                        NewPlayerSignupWindow newPlayerSignupWindow = new NewPlayerSignupWindow();

                        // Show the signup window
                        newPlayerSignupWindow.ShowDialog();

                        // If the Window contains a new player
                        if (newPlayerSignupWindow.HasNewPlayer)
                        {
                            // Set the PlayerName
                            this.PlayerNameControl.Text = newPlayerSignupWindow.UserName;

                            // Set the Password
                            this.PasswordControl.Password = newPlayerSignupWindow.Password;
                        }

                       // required
                        break;

                }
            }
            #endregion

            #region Init()
            /// <summary>
            /// This method initializes the class.
            /// </summary>
            public void Init()
            {
                // These empty defaults are what the controls get when nothing was remembered or
                // when loading the stored data throws.
                string userName = "";
                string password = "";
                // RememberMe is copied whether it is true or false, but the name and password are
                // copied only when it is true. So an unchecked box always comes with empty fields.
                bool bRememberMe = false;

                // Set the ButtonClickHandler for the Label controls that are links
                this.ForgotPasswordButton.ClickHandler = new ButtonClickHandler(ClickHandler); 
                // Both links share one handler, and it tells them apart by buttonNumber. 1 sends
                // the login information, 2 opens the signup window, and any other number does
                // nothing.
                this.CreateAccountButton.ClickHandler = new ButtonClickHandler(ClickHandler);

                // Reading the stored data sits inside the try so that any exception while loading
                // leaves the defaults above in place. The three controls are set after the block
                // either way, so the window always opens with some value in each field.
                try
                {
                    // Create a new instance of a 'SecureUserData' object.
                    SecureUserData secureUserData = new SecureUserData();

                    // Set the bool value
                    bRememberMe = secureUserData.RememberMe;

                    // If RememberMe
                    if (secureUserData.RememberMe)
                    {
                        // Store the PlayerName
                        userName = secureUserData.PlayerName;

                        // Store the Password
                        password = secureUserData.Password;
                    }
                }
                catch(Exception exc)
                {
                    // Nothing is rethrown here, so a failed read of the stored data never stops
                    // the window from opening; it falls back to empty fields and an unchecked box.
                    string test = exc.ToString();
                }

                // Set the PlayerName
                this.PlayerNameControl.Text = userName;

                // Set the Password
                this.PasswordControl.Password = password;

                // Set the RememberMe CheckBox value
                this.RememberMeCheckBox.IsChecked = bRememberMe;
            }
            #endregion
            
            #region SendLoginInformation()
            /// <summary>
            /// This method is called when is the user is trying to find their loginInformation.
            /// </summary>
            private void SendLoginInformation()
            {
                // A blank player name shows the 'Entry Required' message without contacting the
                // service. A null response from the service is treated the same as a false result,
                // so the user sees 'Login Not Sent'. The proxy is closed after the call, or aborted
                // when the call fails.
                ChessManagerServerClient proxy = null;
                try
                {
                    // local
                    bool sent = false;

                    // Set the loginInformation value to the text value in the PlayerName control
                    string loginInformation = this.PlayerNameControl.Text; 

                    // If the loginInformation property has a value, then Send the email.
                    if (TextHelper.Exists(loginInformation))
                    {
                        // Create a new instance of a 'ChessManagerServerClient' object.
                        proxy = new ChessManagerServerClient();

                        // Create a new instance of a 'SendLoginInformationRequest' object.
                        SendLoginInformationRequest request = new SendLoginInformationRequest(loginInformation);

                        // Submit the request to the service
                        SendLoginInformationResponse response = proxy.SendLoginInformation(request);

                        // Make sure this proxy is closed
                        proxy.Close();

                        // If the response object exists
                        if (response != null)
                        {
                            // Retreive the Sent value.
                            sent = response.SendLoginInformationResult;
                        }

                        // If the result comes back as True
                        if (sent)
                        {
                            // The login information was sent
                            MessageBoxHelper.ShowMessage("Your login information has been sent to your email address.", "Login Sent.");
                        }
                        else
                        {
                            // We were unable to find the user in the database
                            MessageBoxHelper.ShowMessage("The loggedInPlayer could not be found for that loggedInPlayer name or email address.", "Login Not Sent.");
                        }
                    }
                    else
                    {
                        // Send a message
                        MessageBoxHelper.ShowMessage("You must enter your loggedInPlayer name or email address to continue.", "Entry Required.");
                    }
                }
                catch (Exception exc)
                {
                    // An exception from the proxy or the service call ends the request here with
                    // a message box, so the link click does not raise an error into the window.
                    // The proxy is released first.
                    if (proxy != null)
                    {
                        proxy.Abort();
                    }
                    MessageBoxHelper.ShowMessage(exc.Message, "Login Not Sent.");
                }
            }
            #endregion

        #endregion

        #region Constructor

        #region ServerConnectorWindow()
        /// <summary>
        /// This method is the constructor for this class object.
        /// </summary>
        public ServerConnectorWindow()
        {
            // Initialize the graphical user interface
            this.InitializeComponent();

            // Initialize the Window
            Init();
        }
        #endregion

        #endregion

        #region Properties

            #region Callback
            /// <summary>
            /// This property returns the 'Callback' object for this class.
            /// </summary>
            public NotificationServiceCallBack Callback
            {
                get
                {
                    // return value
                    return callback;
                }
                set
                {
                    // set value
                    callback = value;    
                }
            }
            #endregion

            #region Client
            /// <summary>
            /// This property returns the 'Client' object for this class.
            /// </summary>
            public NotificationService.NotificationServiceClient Client
            {
                get
                {
                    // return value
                    return client;
                }
                set
                {
                    // set value
                    client = value;    
                }
            }
            #endregion

            #region CurrentPlayer
            /// <summary>
            /// This property returns the 'CurrentPlayer' object for this class.
            /// </summary>
            public Player CurrentPlayer
            {
                // LoginButton_Click assigns LoginResult through this property, then passes the
                // value to the new GameView and uses its Name in the window title.
                get
                {
                    // return value
                    return currentPlayer;
                }
                // Setting null here makes HasCurrentPlayer false, which LoginButton_Click treats
                // as a failed login.
                set
                {
                    // set value
                    currentPlayer = value;    
                }
            }
            #endregion

            #region HasCallback
            /// <summary>
            /// This property returns true if this object has a 'Callback'.
            /// </summary>
            public bool HasCallback
            {
                // True only after a non-null value has been assigned to Callback.
                get
                {
                    // initial value
                    bool hasCallback = (this.Callback != null);

                    // return value
                    return hasCallback;
                }
            }
            #endregion

            #region HasClient
            /// <summary>
            /// This property returns true if this object has a 'Client'.
            /// </summary>
            public bool HasClient
            {
                // True only after a non-null value has been assigned to Client.
                get
                {
                    // initial value
                    bool hasClient = (this.Client != null);

                    // return value
                    return hasClient;
                }
            }
            #endregion

            #region HasCurrentPlayer
            /// <summary>
            /// This property returns true if this object has a 'CurrentPlayer'.
            /// </summary>
            public bool HasCurrentPlayer
            {
                // This is the success test for a login. When it is true the window hides and opens
                // the game view as a dialog; when it is false the 'Login Failed' message is shown
                // and the window stays open.
                get
                {
                    // initial value
                    bool hasCurrentPlayer = (this.CurrentPlayer != null);

                    // return value
                    return hasCurrentPlayer;
                }
            }
            #endregion

        #endregion
    }
    #endregion
}
