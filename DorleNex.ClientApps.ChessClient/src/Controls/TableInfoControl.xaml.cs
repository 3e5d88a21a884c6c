using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;

namespace DorleNex.ClientApps.ChessClient.Controls
{
    /// <summary>
    /// This control holds the various table info
    /// </summary>
    public partial class TableInfoControl : UserControl
    {

        #region Constructor

            /// <summary>
            /// Constructor for thsi object
            /// </summary>
            public TableInfoControl()
            {
                InitializeComponent();
            }

        #endregion

        #region Methods

            #region BuildTimerShortText(ClockTypeEnum clockType, int timerMinutes, int timerIncrement, int moves)
            /// <summary>
            /// This method returns the Timer Short Text
            /// </summary>
            private string BuildTimerShortText(ClockTypeEnum clockType, int timerMinutes, int timerIncrement, int moves)
            {
                // initial value
                string text = "";

                // if this is clock type Sudden death
                if (clockType == ClockTypeEnum.SuddenDeath)
                {
                    // if the Increment Property returns a value greater than zero
                    if (timerIncrement > 0)
                    {
                        // Only SuddenDeath and TimedMoves produce text. Any other clock type
                        // leaves the timer label empty. For example, Minute 5 with Increment 3
                        // gives "5 min / 3 sec".
                        text = timerMinutes.ToString() + " min / " + timerIncrement.ToString() + " sec";
                    }
                    else
                    {
                        // An increment of zero or less drops the seconds, so Minute 5 gives "5
                        // min".
                        text = timerMinutes.ToString() + " min";
                    }
                }
                else if (clockType == ClockTypeEnum.TimedMoves)
                {
                    // if moves is greater than zero
                    if (moves > 0)
                    {
                        // For example, Moves 40 with Minute 90 gives "40 moves / 90 min".
                        text = moves.ToString() + " moves / " + timerMinutes + " min";
                    }
                    else
                    {
                        // Zero or fewer moves shows only the minutes, the same text as sudden
                        // death with no increment.
                        text = timerMinutes.ToString() + " min";
                    }
                }

                // return value
                return text;
            }
            #endregion

            #region DisplayTableInfo(TableView table)
            /// <summary>
            /// This method displays the Table Info
            /// </summary>
            internal void DisplayTableInfo(TableView table)
            {
                // initial value
                Visibility ratedIconVisibility = Visibility.Hidden;
                // These defaults are applied when table is null. Every icon is hidden and the
                // tooltip and timer text are empty, so passing null clears whatever a previous
                // table displayed.
                Visibility humanIconVisibility = Visibility.Hidden;
                Visibility engineIconVisibility = Visibility.Hidden;
                Visibility timedIconVisibility = Visibility.Hidden;
                string ratedIconTooltip = "";
                // Filled only when IsTimed is true. A table with a clock type but IsTimed false
                // shows no timer text.
                string timerLabelText = "";

                // if the table object exists (valid)
                if (table != null)
                {
                    // determine the HumanIcon Visibility
                    humanIconVisibility = (table.HumansAllowed) ? Visibility.Visible : Visibility.Hidden;

                    // determine the EngineIcon Visibility
                    engineIconVisibility = (table.EnginesAllowed) ? Visibility.Visible : Visibility.Hidden;

                    // if this table is rated
                    if (table.IsRated)
                    {
                        // determine the RatedIcon Visibility
                        ratedIconVisibility = Visibility.Visible;

                        // Create the text
                        ratedIconTooltip = "This game is rated:" + Environment.NewLine +
                                            "Min Rating: " + table.MinRating.ToString() +
                                            Environment.NewLine + "Max Rating: " + table.MaxRating.ToString();
                    }

                    // if this table is timed
                    if (table.IsTimed)
                    {
                        // determine the TimedIcon Visibility
                        timedIconVisibility = Visibility.Visible;

                        // set the timerLabelText
                        timerLabelText = BuildTimerShortText(table.ClockType, table.Minute, table.Increment, table.Moves);
                    }
                }

                // set the Visibility of the RatedIcon
                this.RatedIcon.Visibility = ratedIconVisibility;

                // set the ToolTip for the RatedIcon
                this.RatedIcon.ToolTip = ratedIconTooltip;

                // set the HumanIcon
                this.HumanIcon.Visibility = humanIconVisibility;

                // set the EngineIcon
                this.EngineIcon.Visibility = engineIconVisibility;

                // set the TimedIcon
                this.TimedIcon.Visibility = timedIconVisibility;

                // set the TimerLabel
                this.TimerLabel.Content = timerLabelText;
            }
            #endregion

        #endregion

    }
}
