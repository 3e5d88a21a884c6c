using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ObjectLibrary.BusinessObjects;
using DorleNex.Shared.Util;

namespace DorleNex.ClientApps.ChessClient.Controls
{
    #region class TableSummaryContainerControl
    /// <summary>
    /// This class is used to display the summaries of up to ten tables.
    /// </summary>
    public partial class TableSummaryContainerControl : UserControl
    {

        #region Constructor
        /// <summary>
        /// Create a new instance of a TableSummaryContainerControl object.
        /// </summary>
        public TableSummaryContainerControl()
        {
            // Create Controls
            InitializeComponent();
        }
        #endregion

        #region Methods

            #region DisplayTables(List<TableView> tables, int page = 1)
            /// <summary>
            /// This method display Tables
            /// </summary>
            internal void DisplayTables(List<TableView> tables, int page = 1)
            {   
                // Hide All
                HideAll();

                // number
                int number = 0;
                // Declared once outside the loop and reset for each table. The border is filled
                // through the ref parameter of FindTableSummaryControl.
                TableSummaryControl control = null;
                Border border = null;
                
                // verify there are tables
                if (ListHelper.HasOneOrMoreItems(tables))
                {
                    // the tables of the pages before this one are skipped
                    int first = (page - 1) * 10;

                    // Default
                    ViewingLabel.Content = "Viewing tables " + (first + 1).ToString() + " - " + Math.Min(tables.Count, first + 10).ToString();

                    // make viewing visible
                    ViewingLabel.Visibility = System.Windows.Visibility.Visible;

                    // if there is more than one page, show the navigation
                    if (tables.Count > 10)
                    {
                        // make nav visible
                        this.NavigationControl.Visibility = System.Windows.Visibility.Visible;
                    }

                    // Iterate the collection of TableView objects on this page
                    foreach (TableView table in tables.Skip(first))
                    {
                        // Default
                        control = null;
                        // FindTableSummaryControl assigns border only for numbers 1 to 10. This
                        // reset keeps it null for any other number instead of still holding the
                        // previous slot's border.
                        border = null;

                        // Increment the value for number
                        number++;
                        
                        // Find the control for this table
                        control = FindTableSummaryControl(number, ref border);

                        // if the control is valid
                        if(control != null)
                        {
                            // Display
                            control.DisplayTable(table);

                            // make visible
                            control.Visibility = System.Windows.Visibility.Visible;

                            // if the border is valid
                            if(border != null)
                            {
                                // make visible
                                border.Visibility = System.Windows.Visibility.Visible;                            
                            }
                        }
                        
                        // if number is greater than 10
                        if (number > 10)
                        {
                            // number is tested after the lookup, so the loop stops after the
                            // eleventh table. That table maps to no slot and draws nothing, so at
                            // most ten cards are filled. For example, 14 tables fill slots 1 to 10
                            // and the loop ends on table 11.
                            break;
                        }
                    }                
                }                                
                else
                {
                    // Reached when ListHelper.HasOneOrMoreItems reports no items. Every card stays
                    // hidden from the HideAll call at the top.
                    ViewingLabel.Content = "No tables found.";

                    // make viewing visible
                    ViewingLabel.Visibility = System.Windows.Visibility.Visible;
                }
            }
            #endregion
            
            #region FindTableSummaryControl(int tableNumber, ref Border border)
            /// <summary>
            /// This method returns the TableSummaryControl and Border for the tableNumber given
            /// </summary>
            private TableSummaryControl FindTableSummaryControl(int tableNumber, ref Border border)
            {   
                // Initial Value            
                TableSummaryControl control = null;

                // depending on tableNumber
                switch (tableNumber)
                {
                    // Table control 1
                    case 1:
                        // Slot numbers start at 1 and match the control names in the XAML. Any
                        // number outside 1 to 10 falls through the switch, returns null and leaves
                        // border as it was passed in.
                        control = this.TableControl1;
                        border = this.TableBorder1;
                        break;

                    case 2:
                        control = this.TableControl2;
                        border = this.TableBorder2;
                        break;
                    case 3:
                        control = this.TableControl3;
                        border = this.TableBorder3;
                        break;
                    case 4:
                        control = this.TableControl4;
                        border = this.TableBorder4;
                        break;
                    case 5:
                        control = this.TableControl5;
                        border = this.TableBorder5;
                        break;
                    case 6:
                        control = this.TableControl6;
                        border = this.TableBorder6;
                        break;
                    case 7:
                        control = this.TableControl7;
                        border = this.TableBorder7;
                        break;
                    case 8:
                        control = this.TableControl8;
                        border = this.TableBorder8;
                        break;
                    case 9:
                        control = this.TableControl9;
                        border = this.TableBorder9;
                        break;
                    case 10:
                        control = this.TableControl10;
                        border = this.TableBorder10;
                        break;
                }
                       
                // return value
                return control;
            }
            #endregion
            
            #region HideAll()
            /// <summary>
            /// This method hides the label, all table controls, borders and navigation
            /// </summary>
            internal void HideAll()
            {                                                                        
                // make us easy to type
                Visibility hidden = System.Windows.Visibility.Hidden;
                
                // make the label hidden
                this.ViewingLabel.Visibility = hidden;
            
                // Make all 10 controls hidden
                this.TableControl1.Visibility = hidden;
                // Hidden rather than Collapsed keeps each cell's space in the UniformGrid. The
                // grid then keeps its two-column, five-row shape when fewer than ten tables are
                // shown.
                this.TableControl2.Visibility = hidden;
                this.TableControl3.Visibility = hidden;
                this.TableControl4.Visibility = hidden;
                this.TableControl5.Visibility = hidden;
                this.TableControl6.Visibility = hidden;
                this.TableControl7.Visibility = hidden;
                this.TableControl8.Visibility = hidden;
                this.TableControl9.Visibility = hidden;
                this.TableControl10.Visibility = hidden;

                // make the borders hidden
                this.TableBorder1.Visibility = hidden;
                // The borders need hiding as well, because hiding only the inner control would
                // leave an empty black frame in the grid.
                this.TableBorder2.Visibility = hidden;
                this.TableBorder3.Visibility = hidden;
                this.TableBorder4.Visibility = hidden;
                this.TableBorder5.Visibility = hidden;
                this.TableBorder6.Visibility = hidden;
                this.TableBorder7.Visibility = hidden;
                this.TableBorder8.Visibility = hidden;
                this.TableBorder9.Visibility = hidden;
                this.TableBorder10.Visibility = hidden;
                
                // make nav hidden
                this.NavigationControl.Visibility = hidden;
            }
            #endregion
                                                                                
        #endregion

    }
    #endregion

}
