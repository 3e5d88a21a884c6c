using LorriFen.Web.Controls;
using System.Web.UI.WebControls;
using WebControlsSample;

namespace WebControlsSample.EventHandlers
{
    #region class ExpandButtonClickHandler
    /// <summary>
    /// This class contains event handlers for the Expand Button Click event.
    /// </summary>
    public class ExpandButtonClickHandler
    {

        #region Methods

            #region Step3ExpandButtonClickHandler(object sender, bool expanded)
            /// <summary>
            /// This method is called when an ExpandButton is clicked
            /// </summary>
            public void Step3ExpandButtonClickHandler(object sender, bool expanded)
            {
                // default
                double defaultHeight = 16;
                // Counts the expanded panels; it is scaled by 1.2 below.
                double expandedPanels = 0;
                // With 8.8 header padding and a 4 border, each expanded panel adds 12.8 to the
                // height.
                double headerPadding = 8.8;
                double containerPadding = 4;
                int containerBorder = 4;

                // The controls beside the clicked CollapsableControl
                System.Web.UI.Control container = ((System.Web.UI.Control) sender).NamingContainer;

                // Find the page's CollapsableControls
                CollapsiblePanelControl ExampleContainer = container.FindControl("ExampleContainer") as CollapsiblePanelControl;
                // These panels are the page's own, so each shows its current Expanded state, and
                // the height below is set on the page's TipControlContainer.
                CollapsiblePanelControl Container2 = container.FindControl("Container2") as CollapsiblePanelControl;
                CollapsiblePanelControl Container3 = container.FindControl("Container3") as CollapsiblePanelControl;
                CollapsiblePanelControl Container4 = container.FindControl("Container4") as CollapsiblePanelControl;
                CollapsiblePanelControl TipControlContainer = container.FindControl("TipControlContainer") as CollapsiblePanelControl;

                // If this control is expanded, it is a full size control
                if (ExampleContainer.Expanded)
                {
                    // Worked example: with two panels expanded, defaultHeight is 16 + 2*12.8 =
                    // 41.6 and expandedPanels is 2. paddingHeight is then 4 + 2*1.2 = 6.4, so the
                    // total is 48 and the string is "48em".
                    defaultHeight += (headerPadding + containerBorder);
                    // The 1d literal keeps the count in double arithmetic.
                    expandedPanels += 1d;
                }

                // If this control is expanded, it is a full size control
                if (Container2.Expanded)
                {
                    // The same per-panel increment as above, for Container2.
                    defaultHeight += (headerPadding + containerBorder);
                    expandedPanels += 1d;
                }

                // If this control is expanded, it is a full size control
                if (Container3.Expanded)
                {
                    // The same per-panel increment, for Container3.
                    defaultHeight += (headerPadding + containerBorder);
                    expandedPanels += 1d;
                }

                // If this control is expanded, it is a full size control
                if (Container4.Expanded)
                {
                    // The same per-panel increment, for Container4.
                    defaultHeight += (headerPadding + containerBorder);
                    expandedPanels += 1d;
                }

                // Calculate the padding height of the expanded panels
                double paddingHeight = containerPadding + (expandedPanels * 1.2);

                // add the padding height to the default
                defaultHeight += paddingHeight;

                // get the default height as a string
                string height = defaultHeight.ToString() + "em";

                // update the Height of the TipControlContainer
                TipControlContainer.Height = new Unit(height);
            }
            #endregion
        #endregion

    }
    #endregion

}
