using System;
using System.Web.UI.WebControls;

namespace LorriFen.Web.Controls
{
    #region class StepsControl
    /// <summary>
    /// This class controls the ASP.NET User Control
    /// </summary>
    public class StepsControl : System.Web.UI.UserControl
    {
        #region Controls
        /// <summary>
        /// The outer panel. No member of this control uses it.
        /// </summary>
        protected System.Web.UI.WebControls.Panel StepsControlMainPanel;
        /// <summary>
        /// The step images set by Step(). This variant uses the plain images, not the "Edit" ones.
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
            
            #region Step()
            /// <summary>
            /// If StepNumber is out of range of 1 - 3, an exception is thrown. 
            /// </summary>
            internal void Step(int stepNumber)
            {
                // determine the current stepNumber
                switch (stepNumber)
                {
                    // Step 1 is highlighted; the other two are light. Any value outside 1 to 3
                    // throws.
                    case 1:

                        // show the 1 - 3 step
                        this.Step1.ImageUrl = "~/Images/Step1.png";
                        // The steps not yet reached get the "Light" image.
                        this.Step2.ImageUrl = "~/Images/Step2Light.png";
                        // Step 3 stays light until step 3 itself is selected.
                        this.Step3.ImageUrl = "~/Images/Step3Light.png";

                        // required to avoid compiler error
                        break;

                    // Step 2 is highlighted, and step 1 is shown light like the later steps.
                    case 2:

                        // show the 2 - 3 step
                        this.Step1.ImageUrl = "~/Images/Step1Light.png";
                        // The current step uses the image without the suffix.
                        this.Step2.ImageUrl = "~/Images/Step2.png";
                        // Step 3 stays light.
                        this.Step3.ImageUrl = "~/Images/Step3Light.png";

                        // required to avoid compiler error
                        break;

                    // The last step: steps 1 and 2 are light and step 3 is highlighted.
                    case 3:

                        // show the 3 - 3 step
                        this.Step1.ImageUrl = "~/Images/Step1Light.png";
                        // Both earlier steps are shown light.
                        this.Step2.ImageUrl = "~/Images/Step2Light.png";
                        // The final step's image.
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
