using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebControlsSample
{
    /// <summary>
    /// This class is the Code-Behind class for the About page.
    /// </summary>
    public partial class About : Page
    {

        #region Methods

            #region Page_Load(object sender, EventArgs e)
            /// <summary>
            /// Method invoked when the Page Loads
            /// </summary>
            protected void Page_Load(object sender, EventArgs e)
            {
            }
            #endregion

        #endregion

    }

}
