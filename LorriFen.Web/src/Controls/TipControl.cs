using System;
using System.Linq;
using System.Web.UI.WebControls;

namespace LorriFen.Web.Controls
{
    #region Class TipControl
    /// <summary>
    /// This class represents a Tip Control. These controls can be placed on your webpages or user controls to give your users more information about what is expected from them.
    /// </summary>
    public class TipControl : WebBaseControl
    {

        #region Controls
        /// <summary>
        /// These fields can be null if the markup lacks the ids, so every property below checks
        /// them and falls back to an empty string or zero pixels instead of throwing.
        /// </summary>
        protected Panel TipControlMainPanel;
        protected Image TipImage;
        protected Panel TipTextPanel;
        protected Label TipTextLabel;
        #endregion
        
        #region Events
            #region Page_Load(object sender, EventArgs e)
            /// <summary>
            /// This method uses the Page.ClientScript to get the Tip.png url 
            /// and create a URL fir the TipImage control.Note* this is 
            /// done in case the website is setup up as something similar to 
            /// wwwdotmydomain/Websitename/page.aspx.
            /// </summary>
            protected void Page_Load(object sender, EventArgs e)
            {
                // Get the Url to the embedded Tip image.
                string imageURL = Page.ClientScript.GetWebResourceUrl(
                GetType(), "LorriFen.Web.Controls.Resources.Tip.png");
    
                // Set the Url to the 
                TipImage.ImageUrl = imageURL;
            }
            #endregion
        #endregion

        #region Methods
            #region FrameworkInitialize()
            /// <summary>
            /// This method finds the UI Controls on the Aspx
            /// </summary>
            protected override void FrameworkInitialize()
            {
                // call base first
                base.FrameworkInitialize();
                
                // Get a reference to these controls
                TipControlMainPanel = this.FindControl("TipControlMainPanel") as Panel;
                // The image URL is set from Page_Load, so a TipImage missing from the markup would
                // cause Page_Load to throw, even though the properties guard against nulls.
                TipImage = this.FindControl("TipImage") as Image;
                TipTextPanel = this.FindControl("TipTextPanel") as Panel;
                TipTextLabel = this.FindControl("TipTextLabel") as Label;
            }
            #endregion
        #endregion
        
        #region Properties

            #region CssClass
            /// <summary>
            /// Allows a Css class to be specified for this control.
            /// </summary>
            /// <returns></returns>
            public string CssClass
            {
                get
                {
                    // With no main panel, reading the class gives an empty string and setting it
                    // is silently ignored.
                    string cssClass = "";
                    
                    if (TipControlMainPanel != null)
                    {
                        return TipControlMainPanel.CssClass;
                    }

                    return cssClass;
                }
                set
                {
                    if (TipControlMainPanel != null)
                    {
                        // set the property value
                        TipControlMainPanel.CssClass = value;
                    }
                }
            }
            #endregion

            #region Height
            /// <summary>
            /// Set the Height of the control.
            /// </summary>
            /// <returns></returns>
            public Unit Height
            {
                // With no main panel this returns Unit.Pixel(0), which callers cannot tell apart
                // from a real zero height.
                get
                {
                    // Initial value
                    Unit height = Unit.Pixel(0);

                    if (TipControlMainPanel != null)
                    {
                        height = TipControlMainPanel.Height;
                    }

                    // return value
                    return height;
                }
                set
                {
                    if (TipControlMainPanel != null)
                    {
                        // Set the height of the TipControlMainPanel
                        TipControlMainPanel.Height = value;
                    }
                }
            }
            #endregion

            #region TipText
            /// <summary>
            /// This property gets or sets the Tip Text on the control.
            /// </summary>
            public string TipText
            {
                get
                {
                    // Initial value
                    string tipText = "";

                    // Verify the TipTextLabel is not null
                    if (TipTextLabel != null)
                    {
                        // return the value
                        tipText = TipTextLabel.Text;
                    }

                    // return value
                    return tipText;
                }
                set
                { 
                    // Verify TipTextLabel is not null
                    if (TipTextLabel != null)
                    {
                        // just set the text on the TipTextLabel
                        TipTextLabel.Text = value;
                    }
                }
            }
            #endregion

            #region TipTextCssClass
            /// <summary>
            /// The Cssclass that will be applied to the TipTextPanel
            /// </summary>
            public string TipTextCssClass
            {
                get
                {
                    string tipTextCssClass = "";

                    if (TipTextPanel != null)
                    {
                        return TipTextPanel.CssClass;
                    }

                    return tipTextCssClass;
                }
                set
                {
                    // Verify the TipTextPanel is not null
                    if (TipTextPanel != null)
                    {
                        // Set the new CssClass to the panel 
                        TipTextPanel.CssClass = value;
                    }
                }
            }
            #endregion

            #region Width
            /// <summary>
            /// This property Width on the TipControlMainPanel.
            /// </summary>
            public Unit Width
            {
                get
                {
                    // Initial value
                    Unit width = Unit.Pixel(0);

                    if (TipControlMainPanel != null)
                    {
                        width = TipControlMainPanel.Width;
                    }

                    // return value
                    return width;
                }
                set
                {
                    if (TipControlMainPanel != null)
                    {
                        // Set the width of the TipControlMainPanel
                        TipControlMainPanel.Width = value;
                    }
                }
            }
            #endregion
        #endregion

    }
    #endregion

}
