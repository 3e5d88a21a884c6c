using LorriFen.Web.Controls;
using WebControlsSample;
using System.Web.UI.WebControls;
using WebControlsSample.Enumerations;

namespace WebControlsSample.EventHandlers
{
    #region class MenuControlClickHandler
    /// <summary>
    /// This class contains event handlers for the event raised when a Menu button is clicked on.
    /// </summary>
    public class MenuControlClickHandler
    {

        #region Methods

            #region MainMenuClickHandler(int buttonNumber, string buttonText, WebControl button)
            /// <summary>
            /// This method handles the click of a Main Menu button
            /// </summary>
            public static bool MainMenuClickHandler(int buttonNumber, string buttonText, WebControl button)
            {
                // Create an instance of the selected image
                SelectedImageEnum selectedImage = SelectedImageEnum.Home;

                // Get the Page for the WebControl named button
                if (button != null)
                {
                    // Matching is exact and case-sensitive; any unmatched text keeps the Home
                    // default.
                    switch (buttonText)
                    {

                        // These labels must equal the texts passed to SetupButton in SetupMenu.
                        case "Home":
                            selectedImage = SelectedImageEnum.Home;
                            break;

                        case "Products":
                            selectedImage = SelectedImageEnum.Products;
                            break;

                        case "Downloads":
                            selectedImage = SelectedImageEnum.Downloads;
                            break;

                        case "Support":
                            selectedImage = SelectedImageEnum.Support;
                            break;

                        case "Forum":
                            selectedImage = SelectedImageEnum.Forum;
                            break;

                        // The "Contact" button maps to ContactUs, the only case where the enum
                        // name differs from the button text.
                        case "Contact":
                            selectedImage = SelectedImageEnum.ContactUs;
                            break;

                     }
                    
                    // Get the instance of the Page
                    WebControlsSample webPage = button.Page as WebControlsSample;

                    // If the webPage exists
                    if (webPage != null)
                    {
                        // Show the Image
                        webPage.ShowImage(selectedImage);
                    }

                }

                // return value
                return false;
            }
            #endregion
        #endregion

    }
    #endregion

}
