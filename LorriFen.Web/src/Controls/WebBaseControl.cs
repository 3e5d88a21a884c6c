#region using statements

using LorriFen.Web.Enumerations;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

#endregion

namespace LorriFen.Web.Controls
{
    #region class WebBaseControl
    /// <summary>
    /// Base for the user controls in this library. Each subclass gets its child controls from an
    /// embedded template named after its own type, not from a page-level .ascx file.
    /// </summary>
    public class WebBaseControl : System.Web.UI.UserControl
    {

        #region Methods

            #region Construct()
            /// <summary>
            /// This method calls the base Construct
            /// </summary>
            protected override void Construct()
            {
                // Call base
                base.Construct();
            }
            #endregion

            #region FrameworkInitialize()
            /// <summary>
            /// This method loads the controls from the embedded ascx resource
            /// </summary>
            protected override void FrameworkInitialize()
            {
                // Call base
                base.FrameworkInitialize();

                // locals
                string html = String.Empty;
                // The resource is looked up in this library's assembly, under the subclass's
                // namespace, as "<TypeName>.ascx". A subclass with no matching embedded template
                // gets a null stream, and the reader below throws.
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(this.GetType(), this.GetType().Name + ".ascx");     

                // Read to end
                using (StreamReader reader = new StreamReader(stream))
                {
                    // Get everything from the ascx file as strings
                    html = reader.ReadToEnd(); 
                }

                // Scope
                {  
                    // Create the controls directly from the ascx.
                    Control myControl = this.Page.ParseControl(html);
                                
                    // Add this new control to our control collection.
                    this.Controls.Add(myControl); // Add the control to our control collection
                } 
            }
            #endregion

        #endregion

    }
    #endregion

}
