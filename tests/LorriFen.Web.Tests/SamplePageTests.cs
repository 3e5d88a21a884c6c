/*
 * Tests the sample site's pages over HTTP against the running site. Each test loads a page with
 * Get, then sends form posts and reads the result through Page, the whole HTML, or through Tag,
 * one element by its rendered id. Posted field names use the ASP.NET "$" separator between naming
 * containers, while rendered ids use "_". Image buttons are clicked by posting their ".x" and ".y"
 * coordinates. Auto-postback controls are fired by naming them in __EVENTTARGET.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace LorriFen.Web.Tests
{
    // The sample site's pages, over HTTP against the site that WebControlsSample/start-site started.
    public class SamplePageTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own SampleSite.
        /// </summary>
        private readonly SampleSite site = new SampleSite();

        [Fact]
        public void TheSamplePageShowsAllItsSections()
        {
            // With no path, the default page is fetched.
            site.Get();

            foreach (string section in new[] { "LabelTextBoxControlContainer", "MultiLineLabelTextBoxContainer", "CalendarControlContainer",
                "LabelCheckBoxContainer", "LabelComboBoxContainer", "LabelLabelContainer", "LabelPasswordContainer", "LabelWaterMarkContainer",
                "LabelTimeSelector", "MenuControlContainer", "TipControlContainer", "CollapsiblePanelControl", "HelpThisProject" })
            {
                // The content div must follow the section's main panel with only whitespace
                // between, so every section renders expanded.
                Assert.Matches(section + "_MainContent\">\\s*<div class=\"collapsiblepanelcontent\">", site.Page);
            }
            // These check the defaults the page starts with, before any post.
            Assert.Contains("<option selected=\"selected\" value=\"Anything_With_Elastic\">", site.Page);
            Assert.Contains("<option selected=\"selected\" value=\"Ron Paul\">", site.Page);
            Assert.Contains("<option value=\"9\" selected=\"selected\">9</option>", site.Page);
            Assert.Contains("Leave at the back door", site.Page);

            // the panels' arrows are the images embedded in LorriFen.Web
            string arrow = Regex.Match(site.Tag("LabelTextBoxControlContainer_CollapseButton"), "src=\"([^\"]+)\"").Groups[1].Value;
            // A PNG file's bytes 1–3 are "PNG" after the leading signature byte. The src is
            // HTML-decoded first because its query string comes encoded as "&amp;".
            Assert.Equal("PNG", site.Get(WebUtility.HtmlDecode(arrow)).Substring(1, 3));
        }

        [Fact]
        public void PostedValuesComeBackKept()
        {
            site.Get();
            // One post fills every control at once; the results below check that each value is
            // rendered back.
            site.Post("Default.aspx",
                "LabelTextBoxControlContainer$NameControl$TextBox", "Ann Smith",
                "MultiLineLabelTextBoxContainer$DescriptionControl$TextBox", "Two lines",
                "CalendarControlContainer$RemindMeDate$TextBox", "2024-05-03",
                "LabelCheckBoxContainer$ActiveControl$RightCheckBox", "on",
                "LabelCheckBoxContainer$AgreeControl$CheckBox", "on",
                "LabelComboBoxContainer$FavoriteColorControl$ComboBox", "Green",
                "LabelComboBoxContainer$CandidatesControl$ComboBox", "Mitt Romney",
                "LabelPasswordContainer$PasswordControl$TextBox", "abc123XYZ!",
                "LabelWaterMarkContainer$DeliveryInstructionsControl$TextBox", "Ring twice",
                "LabelTimeSelector$AlarmTimeControl$TimeSelector$h", "10",
                "LabelTimeSelector$AlarmTimeControl$TimeSelector$m", "45",
                "LabelTimeSelector$AlarmTimeControl$TimeSelector$t", "1",
                "MenuControlContainer$MenuTypeSelector$ComboBox", "Horizontal");

            Assert.Contains("value=\"Ann Smith\"", site.Tag("LabelTextBoxControlContainer_NameControl_TextBox"));
            Assert.Contains("Two lines</textarea>", site.Page);
            Assert.Contains("value=\"2024-05-03\"", site.Tag("CalendarControlContainer_RemindMeDate_TextBox"));
            Assert.Contains("checked=\"checked\"", site.Tag("LabelCheckBoxContainer_ActiveControl_RightCheckBox"));
            Assert.Contains("checked=\"checked\"", site.Tag("LabelCheckBoxContainer_AgreeControl_CheckBox"));
            Assert.Contains("<option selected=\"selected\" value=\"Green\">", site.Page);
            Assert.Contains("<option selected=\"selected\" value=\"Mitt Romney\">", site.Page);
            // the control keeps the password, and the page carries it nowhere as plain text
            Assert.DoesNotContain("abc123XYZ!", site.Page);
            // "abc123XYZ!" is long and has digits and a special character, so it scores Strong by
            // the rules in HelperTests.
            Assert.Contains("class=\"passwordstrengthstrong\">Strong!</span>", site.Page);
            Assert.Contains("value=\"Ring twice\"", site.Tag("LabelWaterMarkContainer_DeliveryInstructionsControl_TextBox"));
            // The posted hour, minute and AM/PM fields come back selected, with a t value of 1
            // shown as PM.
            Assert.Contains("<option value=\"10\" selected=\"selected\">10</option>", site.Page);
            Assert.Contains("<option value=\"45\" selected=\"selected\">45</option>", site.Page);
            Assert.Contains("<option value=\"1\" selected=\"selected\">PM</option>", site.Page);
        }

        [Fact]
        public void AMenuButtonShowsItsImage()
        {
            site.Get();
            // Posting the button's name with its value raises that button's click.
            site.Post("Default.aspx", "MenuControlContainer$MenuControl$MenuButton3", "Downloads");

            // The backslash is in the src exactly as the page renders it.
            Assert.Contains("src=\"Images\\Download.png\"", site.Tag("MenuControlContainer_MenuExampleImage"));
            Assert.Contains("class=\"menubuttonselected\"", site.Tag("MenuControlContainer_MenuControl_MenuButton3"));
            Assert.Contains("class=\"menubutton\"", site.Tag("MenuControlContainer_MenuControl_MenuButton1"));
        }

        [Fact]
        public void TheAlignmentComboSwitchesTheMenu()
        {
            site.Get();
            // Setting __EVENTTARGET to the combo's name raises its change event, as its
            // auto-postback script would.
            site.Post("Default.aspx", "__EVENTTARGET", "MenuControlContainer$MenuTypeSelector$ComboBox",
                "MenuControlContainer$MenuTypeSelector$ComboBox", "Vertical");

            Assert.Contains("class=\"verticalmenuexample\"", site.Tag("MenuControlContainer_MenuControl_MenuControlMainPanel"));
            // The vertical layout switches the buttons to the "2" classes, and the first button
            // stays selected.
            Assert.Contains("class=\"menubutton2selected\"", site.Tag("MenuControlContainer_MenuControl_MenuButton1"));
            Assert.Contains("class=\"menubutton2\"", site.Tag("MenuControlContainer_MenuControl_MenuButton2"));
            Assert.Contains("class=\"menuexampleimagevertical\"", site.Tag("MenuControlContainer_MenuExampleImageContainer"));

            // Switching back restores the horizontal classes.
            site.Post("Default.aspx", "__EVENTTARGET", "MenuControlContainer$MenuTypeSelector$ComboBox",
                "MenuControlContainer$MenuTypeSelector$ComboBox", "Horizontal");

            Assert.Contains("class=\"horizontalmenuexample\"", site.Tag("MenuControlContainer_MenuControl_MenuControlMainPanel"));
            Assert.Contains("class=\"menubutton\"", site.Tag("MenuControlContainer_MenuControl_MenuButton2"));
        }

        [Fact]
        public void APanelCollapsesAndExpands()
        {
            site.Get();
            string expandedArrow = site.Tag("LabelTextBoxControlContainer_CollapseButton");

            // Clicking the panel's arrow collapses it: its text box leaves the page, the next
            // panel stays, and the arrow image changes.
            site.Post("Default.aspx", "LabelTextBoxControlContainer$CollapseButton.x", "4", "LabelTextBoxControlContainer$CollapseButton.y", "4");
            Assert.DoesNotContain("LabelTextBoxControlContainer_NameControl_TextBox", site.Page);
            Assert.Contains("MultiLineLabelTextBoxContainer_DescriptionControl_TextBox", site.Page);
            Assert.NotEqual(expandedArrow, site.Tag("LabelTextBoxControlContainer_CollapseButton"));

            // A second click expands the panel again and brings back the original arrow tag.
            site.Post("Default.aspx", "LabelTextBoxControlContainer$CollapseButton.x", "4", "LabelTextBoxControlContainer$CollapseButton.y", "4");
            Assert.Contains("LabelTextBoxControlContainer_NameControl_TextBox", site.Page);
            Assert.Equal(expandedArrow, site.Tag("LabelTextBoxControlContainer_CollapseButton"));
        }

        [Fact]
        public void AboutShowsInsideTheMasterPage()
        {
            site.Get("About.aspx");

            Assert.Matches("<title>\\s*About\\s*</title>", site.Page);
            Assert.Matches("<div class=\"main\">\\s*<h2>About</h2>", site.Page);
            // The "ctl00_" prefix shows the page was rendered inside the master page's form.
            Assert.Contains("id=\"ctl00_SiteMasterForm\"", site.Page);
        }

        [Fact]
        public void TheUserControlsReportTheirButtonNumbers()
        {
            SampleSite.Install("UserControls.aspx");
            site.Get("UserControls.aspx");
            Assert.Contains("src=\"Images/Step1.png\"", site.Tag("Steps_Step1"));
            Assert.Contains("src=\"Images/Step2EditLight.png\"", site.Tag("StepsEdit_Step2"));
            Assert.Contains("<option value=\"9\" selected=\"selected\">9</option>", site.Page);

            // Each pair is the button posted and the text the page reports: the button's number,
            // its caption and its ID.
            foreach (string[] click in new[] {
                new[] { "Navigation$BackButtonArrow", "1 Back BackButtonArrow" }, new[] { "Navigation$NextButton", "2 Next NextButton" },
                new[] { "Navigation$SaveButton", "3 Save SaveButton" }, new[] { "AddEditDelete$AddButton", "1 Add AddButton" },
                new[] { "AddEditDelete$EditButton", "2 Edit EditButton" }, new[] { "AddEditDelete$DeleteButton", "3 Delete DeleteButton" },
                new[] { "SaveCancel$SaveAndAddNewButton", "1 Save And Add New SaveAndAddNewButton" },
                new[] { "SaveCancel$SaveButton", "2 Save SaveButton" }, new[] { "SaveCancel$CancelButton", "3 Cancel CancelButton" } })
            {
                site.Post("UserControls.aspx", click[0] + ".x", "2", click[0] + ".y", "2");
                Assert.Contains("<span id=\"Reported\">" + click[1] + "</span>", site.Page);
            }
        }

        [Fact]
        public void TheCheckBoxAndTheComboBoxCallTheirPageCallbacksOnce()
        {
            SampleSite.Install("Callbacks.aspx");
            site.Get("Callbacks.aspx");
            // One post both changes the combo and checks the box; the report expects each callback
            // once, with the combo's first.
            site.Post("Callbacks.aspx", "__EVENTTARGET", "Combo$ComboBox", "Combo$ComboBox", "Vertical", "Check$RightCheckBox", "on");

            Assert.Contains("<span id=\"Reported\">selected Vertical;checked True;</span>", site.Page);
        }

        [Fact]
        public void APanelWithNoContentCallsThePagesOwnHandler()
        {
            SampleSite.Install("Callbacks.aspx");
            site.Get("Callbacks.aspx");
            // The panel has no content of its own, yet the click still reaches the page's handler,
            // which reports the new expanded state.
            site.Post("Callbacks.aspx", "Panel$CollapseButton.x", "4", "Panel$CollapseButton.y", "4");

            Assert.Contains("<span id=\"Reported\">expanded True;</span>", site.Page);
        }

        [Fact]
        public void APasswordChangeCallsThePageCallback()
        {
            SampleSite.Install("Callbacks.aspx");
            site.Get("Callbacks.aspx");
            site.Post("Callbacks.aspx", "Password$TextBox", "secret7");

            // The callback reports the password's length: "secret7" has 7 characters.
            Assert.Contains("<span id=\"Reported\">password of 7;</span>", site.Page);
        }

        [Fact]
        public void TheStep3HandlerSizesThePagesTipPanelFromThePagesPanels()
        {
            SampleSite.Install("Panels.aspx");
            site.Get("Panels.aspx");
            // Expanding Container2 leaves three of the four panels open, so the height works out
            // to 16 + 38.4 + 4 + 3.6 = 62em.
            site.Post("Panels.aspx", "Container2$CollapseButton.x", "4", "Container2$CollapseButton.y", "4");

            // three of the four panels expanded: 16 + 3 * 12.8 + 4 + 3 * 1.2
            Assert.Contains("height:62em", site.Tag("TipControlContainer_CollapsiblePanelMainPanel"));
        }
    }
}
