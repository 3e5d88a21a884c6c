using System;
using System.Web.UI.WebControls;

namespace LorriFen.Web.Controls
{
    #region class StepsEditControl
    /// <summary>
    /// This class controls the ASP.NET User Control
    /// </summary>
    public class StepsEditControl : System.Web.UI.UserControl
    {
        #region Controls
        /// <summary>
        /// The outer panel. No member of this control uses it.
        /// </summary>
        protected System.Web.UI.WebControls.Panel StepsEditControlMainPanel;
        /// <summary>
        /// The three step images. Step() chooses the highlighted and the light image for each of
        /// them.
        /// </summary>
        protected System.Web.UI.WebControls.Image Step1;
        protected System.Web.UI.WebControls.Image Step2;
        protected System.Web.UI.WebControls.Image Step3;
        #endregion
        
        #region Event Handlers

        #region Page_Load(object sender, System.EventArgs e)
        /// <summary>
        /// This method is called when the Page_Load event fires
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
        }
        #endregion
            
            #region "Step()"
            /// <summary>
            /// If StepNumber is out of range of 1 - 3, an exception is thrown. 
            /// </summary>
            internal void Step(int stepNumber)
            {
                // determine the current stepNumber
                switch (stepNumber)
                {
                    // In this edit variant, steps 1 and 2 use the "Edit" images and step 3 uses
                    // the plain image.
                    case 1:

                        // show the 1 - 3 step
                        this.Step1.ImageUrl = "~/Images/Step1Edit.png";
                        // The remaining steps are shown with the "Light" image.
                        this.Step2.ImageUrl = "~/Images/Step2EditLight.png";
                        this.Step3.ImageUrl = "~/Images/Step3Light.png";

                        // required to avoid compiler error
                        break;

                    // Step 2 is highlighted; steps 1 and 3 are light.
                    case 2:

                        // show the 2 - 3 step
                        this.Step1.ImageUrl = "~/Images/Step1EditLight.png";
                        // The current step uses the image without the "Light" suffix.
                        this.Step2.ImageUrl = "~/Images/Step2Edit.png";
                        this.Step3.ImageUrl = "~/Images/Step3Light.png";

                        // required to avoid compiler error
                        break;

                    // Step 3 is highlighted. Its image has no "Edit" form, so the same files are
                    // used as in StepsControl.
                    case 3:

                        // show the 3 - 3 step
                        this.Step1.ImageUrl = "~/Images/Step1EditLight.png";
                        // The two earlier steps are shown light.
                        this.Step2.ImageUrl = "~/Images/Step2EditLight.png";
                        // The final step's image is shared with StepsControl.
                        this.Step3.ImageUrl = "~/Images/Step3.png";

                        // required to avoid compiler error
                        break;

                    // default
                    default:

                        // throw an exception
                        throw new Exception("Step Number is not in the range expected (1 - 3).");
                }
            }
            #endregion

        #endregion
    }
    #endregion
}
