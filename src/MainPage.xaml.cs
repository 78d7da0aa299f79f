/*
 * Runs a two-player noughts-and-crosses game on a phone page. The nine buttons btn1 to btn9 form a
 * 3×3 grid numbered left to right and top to bottom, as the line checks show: 1-2-3 is a row,
 * 1-4-7 a column and 1-5-9 a diagonal. The shared flag enter decides whose mark a tap places. Each
 * cell handler writes "X" or "0" into its own Content, disables itself, flips enter and then tests
 * only the lines through that cell. A completed line puts a win message in statustxb, thickens
 * that line's borders and disables every cell; otherwise draw() checks for a full board, and
 * playbtn_Click calls reset() and clears the borders to start again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace spindbottle
{
    public partial class MainPage : PhoneApplicationPage
    {
        /// <summary>
        /// Turn flag shared by all nine cell handlers: true means the next tap places "X", false
        /// means it places "0". It starts true so X moves first, and reset() sets it back to true.
        /// Apart from this flag, the board itself lives in the buttons' Content values (null, "X"
        /// or "0").
        /// </summary>
        private bool enter = true;
        // Constructor
        public MainPage()
        {
            // Builds the controls declared in the page's XAML, which is where the btn1 to btn9 and
            // statustxb fields used by every handler come from.
            InitializeComponent();
        }
        /// <summary>
        /// Tap on the top-left cell. A cell disables itself once marked, so this runs at most once
        /// per game until reset() enables it again.
        /// </summary>
        private void btn1_Click(object sender, RoutedEventArgs e)
        {
            
            // One of the branches below always replaces this null with "X" or "0", because enter
            // is either true or false, so Content is a non-null string by the time the Equals
            // calls run.
            btn1.Content = null;
            if (enter == true)
            {
                
                // X's move: mark the cell, pass the turn to 0, and disable the cell so a second
                // tap cannot overwrite it.
                btn1.Content = "X";
                enter = false;
                btn1.IsEnabled = false;
                statustxb.Text = "Player 0's Move";
            }
            else
            {
                // Always true here, since enter is a bool and the outer test failed.
                if (enter == false)
                {
                    
                    // The last statement of this branch overwrites this text, so the status left
                    // showing after a 0 move is "Player X's Move".
                    statustxb.Text = "Player 0's Move";
                    btn1.Content = "0";
                    enter = true;
                    btn1.IsEnabled = false;
                    statustxb.Text = "Player X's Move";
                }
            }
            // Checks the three lines through cell 1: the top row 1-2-3, the left column 1-4-7 and
            // the diagonal 1-5-9. && binds tighter than ||, so each && pair forms one line. Empty
            // cells hold null and a string never equals null, so only cells already holding the
            // same mark match. Example: X is already on 5 and 9 and X taps 1, so "X".Equals("X")
            // is true twice on the diagonal pair and X wins.
            if (btn1.Content.Equals(btn2.Content) == true && btn1.Content.Equals(btn3.Content) == true || btn1.Content.Equals(btn4.Content) == true && btn1.Content.Equals(btn7.Content) == true || btn1.Content.Equals(btn5.Content) == true && btn1.Content.Equals(btn9.Content) == true)
            {
                // Content is the mark just placed, so the message reads "Player X wins" or "Player
                // 0 wins".
                statustxb.Text = "Player " + btn1.Content + " wins";
                // Only the first matching line in this else-if chain gets thick borders; if one
                // move completes two lines at once, the later one keeps its normal border.
                if (btn1.Content.Equals(btn2.Content) && btn1.Content.Equals(btn3.Content))
                {
                    btn1.BorderThickness = new Thickness(5);
                    btn2.BorderThickness = new Thickness(5);
                    btn3.BorderThickness = new Thickness(5);
                }
               else if (btn1.Content.Equals(btn4.Content) && btn1.Content.Equals(btn7.Content))
                {
                    btn1.BorderThickness = new Thickness(5);
                    btn4.BorderThickness = new Thickness(5);
                    btn7.BorderThickness = new Thickness(5);
                } else if (btn1.Content.Equals(btn5.Content) && btn1.Content.Equals(btn9.Content))
                {
                    btn1.BorderThickness = new Thickness(5);
                    btn5.BorderThickness = new Thickness(5);
                    btn9.BorderThickness = new Thickness(5);
                }
                // Disabling all nine cells ends the game; only reset(), reached through playbtn,
                // enables them again.
                btn1.IsEnabled = false;
                btn2.IsEnabled = false;
                btn3.IsEnabled = false;
                btn4.IsEnabled = false;
                btn5.IsEnabled = false;
                btn6.IsEnabled = false;
                btn7.IsEnabled = false;
                btn8.IsEnabled = false;
                btn9.IsEnabled = false;
            }
            else draw();
        }

        /// <summary>
        /// Top-middle cell: same move logic as btn1_Click, but an edge cell lies on only two lines,
        /// the top row and the middle column.
        /// </summary>
        private void btn2_Click(object sender, RoutedEventArgs e)
        {
            btn2.Content = null;
            if (enter == true)
            {
                
                btn2.Content = "X";
                enter = false;
                btn2.IsEnabled = false;
                // After X moves, the status names 0 as the next player.
                statustxb.Text = "Player 0's Move";
            }
            else
            {
                if (enter == false)
                {
                    
                    statustxb.Text = "Player 0's Move";
                    btn2.Content = "0";
                    enter = true;
                    btn2.IsEnabled = false;
                    statustxb.Text = "Player X's Move";
                }
            }

            // Lines through cell 2: row 1-2-3 and column 2-5-8. Example: 0 holds 5 and 8 and 0
            // taps 2, so the second pair is true and the result is "Player 0 wins".
            if (btn2.Content.Equals(btn1.Content) == true && btn2.Content.Equals(btn3.Content) == true
               || btn2.Content.Equals(btn5.Content) == true && btn2.Content.Equals(btn8.Content) == true)
            {
                statustxb.Text = "Player " + btn2.Content + " wins";

                // Same condition order as the test above, so the highlighted line is the first one
                // that matched.
                if (btn2.Content.Equals(btn1.Content) && btn2.Content.Equals(btn3.Content))
                {
                    btn2.BorderThickness = new Thickness(5);
                    btn1.BorderThickness = new Thickness(5);
                    btn3.BorderThickness = new Thickness(5);
                }
               else if(btn2.Content.Equals(btn5.Content) && btn2.Content.Equals(btn8.Content))
                {
                    btn2.BorderThickness = new Thickness(5);
                    btn5.BorderThickness = new Thickness(5);
                    btn8.BorderThickness = new Thickness(5);
                }
                // Locks the whole board once someone has won.
                btn1.IsEnabled = false;
                btn2.IsEnabled = false;
                btn3.IsEnabled = false;
                btn4.IsEnabled = false;
                btn5.IsEnabled = false;
                btn6.IsEnabled = false;
                btn7.IsEnabled = false;
                btn8.IsEnabled = false;
                btn9.IsEnabled = false;
            }
            else draw();
        }

        /// <summary>
        /// Top-right corner: three lines pass through it, the top row 1-2-3, the right column 3-6-9
        /// and the diagonal 3-5-7.
        /// </summary>
        private void btn3_Click(object sender, RoutedEventArgs e)
        {
            btn3.Content = null;
            if (enter == true)
            {
                
                btn3.Content = "X";
                enter = false;
                btn3.IsEnabled = false;
                // Status names the player who moves next, here 0.
                statustxb.Text = "Player 0's Move";
            }
            else
            {
                if (enter == false)
                {
                    
                    statustxb.Text = "Player 0's Move";
                    btn3.Content = "0";
                    enter = true;
                    btn3.IsEnabled = false;
                    statustxb.Text = "Player X's Move";
                }
            }

            // Example: X holds 5 and 7 and X taps 3. The first two pairs fail because 1, 2 or 6, 9
            // hold null or "0", the third pair is true, so X wins and the third else-if highlights
            // 7, 5 and 3.
            if (btn3.Content.Equals(btn1.Content) == true && btn3.Content.Equals(btn2.Content) == true || 
               btn3.Content.Equals(btn6.Content) == true && btn3.Content.Equals(btn9.Content) == true || 
               btn3.Content.Equals(btn5.Content) == true && btn3.Content.Equals(btn7.Content) == true)
            {
                statustxb.Text = "Player " + btn3.Content + " wins";

                if (btn3.Content.Equals(btn1.Content) && btn3.Content.Equals(btn2.Content))
                {
                    btn3.BorderThickness = new Thickness(5);
                    btn1.BorderThickness = new Thickness(5);
                    btn2.BorderThickness = new Thickness(5);
                }
                else if(btn3.Content.Equals(btn6.Content) && btn3.Content.Equals(btn9.Content))
                {
                    btn3.BorderThickness = new Thickness(5);
                    btn6.BorderThickness = new Thickness(5);
                    btn9.BorderThickness = new Thickness(5);
                }
                else if(btn3.Content.Equals(btn5.Content) && btn3.Content.Equals(btn7.Content))
                {
                    // Diagonal 3-5-7, running from the top-right corner to the bottom-left corner.
                    btn7.BorderThickness = new Thickness(5);
                    btn5.BorderThickness = new Thickness(5);
                    btn3.BorderThickness = new Thickness(5);
                }
                // A win leaves no cell tappable.
                btn1.IsEnabled = false;
                btn2.IsEnabled = false;
                btn3.IsEnabled = false;
                btn4.IsEnabled = false;
                btn5.IsEnabled = false;
                btn6.IsEnabled = false;
                btn7.IsEnabled = false;
                btn8.IsEnabled = false;
                btn9.IsEnabled = false;
            }
            else draw();
        }

        /// <summary>
        /// Middle-left cell, on the left column 1-4-7 and the middle row 4-5-6.
        /// </summary>
        private void btn4_Click(object sender, RoutedEventArgs e)
        {
            if (enter == true)
            {
                // In this handler Content is cleared only in the X branch. The 0 branch assigns
                // "0" directly, which ends the same way because an enabled cell is still empty.
                btn4.Content = null;
                btn4.Content = "X";
                enter = false;
                btn4.IsEnabled = false;
                statustxb.Text = "Player 0's Move";
            }
            else
            {
                if (enter == false)
                {
                    
                    statustxb.Text = "Player 0's Move";
                    // Marks the cell for 0 and hands the turn back to X.
                    btn4.Content = "0";
                    enter = true;
                    btn4.IsEnabled = false;
                    statustxb.Text = "Player X's Move";
                }
            }
            // Lines through cell 4. Example: X holds 1 and 7 and X taps 4, so the first pair is
            // true and the column is highlighted.
            if (btn4.Content.Equals(btn1.Content) == true && btn4.Content.Equals(btn7.Content) == true
               || btn4.Content.Equals(btn5.Content) == true && btn4.Content.Equals(btn6.Content) == true)
            {
                // This message has a space after "wins"; the other handlers build it without one.
                statustxb.Text = "Player " + btn4.Content + " wins ";

                if (btn4.Content.Equals(btn1.Content) && btn4.Content.Equals(btn7.Content))
                {
                    btn4.BorderThickness = new Thickness(5);
                    btn1.BorderThickness = new Thickness(5);
                    btn7.BorderThickness = new Thickness(5);
                }
                else if(btn4.Content.Equals(btn5.Content) && btn4.Content.Equals(btn6.Content))
                {
                    btn4.BorderThickness = new Thickness(5);
                    btn5.BorderThickness = new Thickness(5);
                    btn6.BorderThickness = new Thickness(5);
                }
                // Game over: every cell is disabled.
                btn1.IsEnabled = false;
                btn2.IsEnabled = false;
                btn3.IsEnabled = false;
                btn4.IsEnabled = false;
                btn5.IsEnabled = false;
                btn6.IsEnabled = false;
                btn7.IsEnabled = false;
                btn8.IsEnabled = false;
                btn9.IsEnabled = false;
            } else draw();

        }

        /// <summary>
        /// Centre cell: the only cell on four lines, so its check has four pairs.
        /// </summary>
        private void btn5_Click(object sender, RoutedEventArgs e)
        {
            btn5.Content = null;
            if (enter == true)
            {
               
                // X's mark goes in the centre; enter flips so 0 moves next.
                btn5.Content = "X";
                enter = false;
                btn5.IsEnabled = false;
                statustxb.Text = "Player 0's Move";
            }
            else
            {
                if (enter == false)
                {
                    
                    statustxb.Text = "Player 0's Move";
                    btn5.Content = "0";
                    enter = true;
                    btn5.IsEnabled = false;
                    statustxb.Text = "Player X's Move";
                }
            }



            

            // Lines through cell 5: column 2-5-8, row 4-5-6 and both diagonals 1-5-9 and 3-5-7.
            // Example: 0 holds 4 and 6 and taps 5. The first pair fails unless 2 and 8 also hold
            // "0", and the second pair is true, so 0 wins.
            if (btn5.Content.Equals(btn2.Content) == true && btn5.Content.Equals(btn8.Content) == true
               || btn5.Content.Equals(btn4.Content) == true && btn5.Content.Equals(btn6.Content) == true
               || btn5.Content.Equals(btn1.Content) == true && btn5.Content.Equals(btn9.Content) == true
               || btn5.Content.Equals(btn3.Content) == true && btn5.Content.Equals(btn7.Content) == true
               )
            {
                statustxb.Text = "Player " + btn5.Content + " wins";

                // Branches follow the condition's order, so a move that completes both the column
                // and the row highlights only 2-5-8.
                if (btn5.Content.Equals(btn2.Content) && btn5.Content.Equals(btn8.Content))
                {
                    btn5.BorderThickness = new Thickness(5);
                    btn2.BorderThickness = new Thickness(5);
                    btn8.BorderThickness = new Thickness(5);
                }
               else if(btn5.Content.Equals(btn4.Content) && btn5.Content.Equals(btn6.Content))
                {
                    btn5.BorderThickness = new Thickness(5);
                    btn4.BorderThickness = new Thickness(5);
                    btn6.BorderThickness = new Thickness(5);
                }
                else if (btn5.Content.Equals(btn1.Content) && btn5.Content.Equals(btn9.Content))
                {
                    btn5.BorderThickness = new Thickness(5);
                    btn1.BorderThickness = new Thickness(5);
                    btn9.BorderThickness = new Thickness(5);
                }
                else if (btn5.Content.Equals(btn3.Content) && btn5.Content.Equals(btn7.Content))
                {
                    btn5.BorderThickness = new Thickness(5);
                    btn3.BorderThickness = new Thickness(5);
                    btn7.BorderThickness = new Thickness(5);
                }
                // Ends the game by disabling all cells.
                btn1.IsEnabled = false;
                btn2.IsEnabled = false;
                btn3.IsEnabled = false;
                btn4.IsEnabled = false;
                btn5.IsEnabled = false;
                btn6.IsEnabled = false;
                btn7.IsEnabled = false;
                btn8.IsEnabled = false;
                btn9.IsEnabled = false;
            }
            else draw();
        }

        /// <summary>
        /// Middle-right cell, on the right column 3-6-9 and the middle row 4-5-6.
        /// </summary>
        private void btn6_Click(object sender, RoutedEventArgs e)
        {
            btn6.Content = null;
            if (enter == true)
            {
                
                btn6.Content = "X";
                enter = false;
                btn6.IsEnabled = false;
                statustxb.Text = "Player 0's Move";
            }
            else
            {
                if (enter == false)
                {
                    
                    statustxb.Text = "Player 0's Move";
                    // 0's mark; enter goes back to true so X moves next.
                    btn6.Content = "0";
                    enter = true;
                    btn6.IsEnabled = false;
                    statustxb.Text = "Player X's Move";
                }
            }
            // Example: X holds 3 and 9 and X taps 6, so the first pair is true and the right
            // column is highlighted.
            if (btn6.Content.Equals(btn3.Content) == true && btn6.Content.Equals(btn9.Content) == true
               || btn6.Content.Equals(btn4.Content) == true && btn6.Content.Equals(btn5.Content) == true)
            {
                statustxb.Text = "Player " + btn6.Content + " wins";

                if (btn6.Content.Equals(btn3.Content) && btn6.Content.Equals(btn9.Content))
                {
                    btn6.BorderThickness = new Thickness(5);
                    btn3.BorderThickness = new Thickness(5);
                    btn9.BorderThickness = new Thickness(5);
                }
                else if(btn6.Content.Equals(btn4.Content) && btn6.Content.Equals(btn5.Content))
                {
                    // Borders are set in grid order 4, 5, 6; the order of these assignments does
                    // not change the result.
                    btn4.BorderThickness = new Thickness(5);
                    btn5.BorderThickness = new Thickness(5);
                    btn6.BorderThickness = new Thickness(5);
                }
                btn1.IsEnabled = false;
                btn2.IsEnabled = false;
                btn3.IsEnabled = false;
                btn4.IsEnabled = false;
                btn5.IsEnabled = false;
                btn6.IsEnabled = false;
                btn7.IsEnabled = false;
                btn8.IsEnabled = false;
                btn9.IsEnabled = false;
            }
            else draw();

        }

        /// <summary>
        /// Bottom-left corner. Its lines are the diagonal 3-5-7, the bottom row 7-8-9 and the left
        /// column 1-4-7, tested in that order.
        /// </summary>
        private void btn7_Click(object sender, RoutedEventArgs e)
        {
            btn7.Content = null;
            if (enter == true)
            {
                
                btn7.Content = "X";
                enter = false;
                btn7.IsEnabled = false;
                statustxb.Text = "Player 0's Move";
            }
            else
            {
                if (enter == false)
                {
                    
                    statustxb.Text = "Player 0's Move";
                    // Places 0's mark in the bottom-left corner.
                    btn7.Content = "0";
                    enter = true;
                    btn7.IsEnabled = false;
                    statustxb.Text = "Player X's Move";
                }
            }
            // Example: 0 holds 8 and 9 and 0 taps 7, so the second pair is true and the bottom row
            // is highlighted.
            if (btn7.Content.Equals(btn3.Content) == true && btn7.Content.Equals(btn5.Content) == true
               || btn7.Content.Equals(btn8.Content) == true && btn7.Content.Equals(btn9.Content) == true
               || btn7.Content.Equals(btn1.Content) == true && btn7.Content.Equals(btn4.Content) == true)
            {
                statustxb.Text = "Player " + btn7.Content + " wins";

                if (btn7.Content.Equals(btn3.Content) && btn7.Content.Equals(btn5.Content))
                {
                    btn5.BorderThickness = new Thickness(5);
                    btn3.BorderThickness = new Thickness(5);
                    btn7.BorderThickness = new Thickness(5);
                }
                else if(btn7.Content.Equals(btn8.Content) && btn7.Content.Equals(btn9.Content))
                {
                    btn8.BorderThickness = new Thickness(5);
                    btn9.BorderThickness = new Thickness(5);
                    btn7.BorderThickness = new Thickness(5);
                }
                else if(btn7.Content.Equals(btn1.Content) && btn7.Content.Equals(btn4.Content))
                {
                    btn1.BorderThickness = new Thickness(5);
                    btn4.BorderThickness = new Thickness(5);
                    btn7.BorderThickness = new Thickness(5);
                }
                // After a win no further cell can be tapped.
                btn1.IsEnabled = false;
                btn2.IsEnabled = false;
                btn3.IsEnabled = false;
                btn4.IsEnabled = false;
                btn5.IsEnabled = false;
                btn6.IsEnabled = false;
                btn7.IsEnabled = false;
                btn8.IsEnabled = false;
                btn9.IsEnabled = false;
            }


            else draw();
        }

        /// <summary>
        /// Bottom-middle cell, on the column 2-5-8 and the bottom row 7-8-9.
        /// </summary>
        private void btn8_Click(object sender, RoutedEventArgs e)
        {
            btn8.Content = null;
            if (enter == true)
            {
                
                // X takes the cell; the status then asks for 0.
                btn8.Content = "X";
                enter = false;
                btn8.IsEnabled = false;
                statustxb.Text = "Player 0's Move";
            }
            else
            {
                if (enter == false)
                {
                    
                    statustxb.Text = "Player 0's Move";
                    btn8.Content = "0";
                    enter = true;
                    btn8.IsEnabled = false;
                    statustxb.Text = "Player X's Move";
                }
            }
            // Example: X holds 2 and 5 and X taps 8, so the first pair is true and the middle
            // column is highlighted.
            if (btn8.Content.Equals(btn2.Content) == true && btn8.Content.Equals(btn5.Content) == true
               || btn8.Content.Equals(btn7.Content) == true && btn8.Content.Equals(btn9.Content) == true)
            {
                statustxb.Text = "Player " + btn8.Content + " wins";

                if (btn8.Content.Equals(btn2.Content) == true && btn8.Content.Equals(btn5.Content))
                {
                    btn5.BorderThickness = new Thickness(5);
                    btn8.BorderThickness = new Thickness(5);
                    btn2.BorderThickness = new Thickness(5);
                }
                else if(btn8.Content.Equals(btn7.Content) == true && btn8.Content.Equals(btn9.Content))
                {
                    btn8.BorderThickness = new Thickness(5);
                    btn9.BorderThickness = new Thickness(5);
                    btn7.BorderThickness = new Thickness(5);
                }
                // Locks the board after a win.
                btn1.IsEnabled = false;
                btn2.IsEnabled = false;
                btn3.IsEnabled = false;
                btn4.IsEnabled = false;
                btn5.IsEnabled = false;
                btn6.IsEnabled = false;
                btn7.IsEnabled = false;
                btn8.IsEnabled = false;
                btn9.IsEnabled = false;
            }
            else draw();

        }

        /// <summary>
        /// Bottom-right corner, on the bottom row 7-8-9, the right column 3-6-9 and the diagonal
        /// 1-5-9.
        /// </summary>
        private void btn9_Click(object sender, RoutedEventArgs e)
        {
            btn9.Content = null;
            if (enter == true)
            {
               
                btn9.Content = "X";
                enter = false;
                btn9.IsEnabled = false;
                statustxb.Text = "Player 0's Move";
            }
            else
            {
                if (enter == false)
                {
                    
                    statustxb.Text = "Player 0's Move";
                    // Places 0's mark in the bottom-right corner and returns the turn to X.
                    btn9.Content = "0";
                    enter = true;
                    btn9.IsEnabled = false;
                    statustxb.Text = "Player X's Move";
                }
            }
            // Example of a ninth move: the board fills with no line through 9, so this test is
            // false and draw() sets "Is Drawn!!!".
            if (btn9.Content.Equals(btn8.Content) == true && btn9.Content.Equals(btn7.Content) == true
               || btn9.Content.Equals(btn6.Content) == true && btn9.Content.Equals(btn3.Content) == true
               || btn9.Content.Equals(btn5.Content) == true && btn9.Content.Equals(btn1.Content) == true)
            {
                statustxb.Text = "Player " + btn9.Content + " wins";

                if (btn9.Content.Equals(btn8.Content) == true && btn9.Content.Equals(btn7.Content) == true)
                {
                    btn8.BorderThickness = new Thickness(5);
                    btn9.BorderThickness = new Thickness(5);
                    btn7.BorderThickness = new Thickness(5);
                }
                else if(btn9.Content.Equals(btn6.Content) == true && btn9.Content.Equals(btn3.Content) == true)
                {
                    btn9.BorderThickness = new Thickness(5);
                    btn6.BorderThickness = new Thickness(5);
                    btn3.BorderThickness = new Thickness(5);
                }
                else if(btn9.Content.Equals(btn5.Content) == true && btn9.Content.Equals(btn1.Content) == true)
                {
                    btn5.BorderThickness = new Thickness(5);
                    btn9.BorderThickness = new Thickness(5);
                    btn1.BorderThickness = new Thickness(5);
                }
                // Ends the game by disabling every cell.
                btn1.IsEnabled = false;
                btn2.IsEnabled = false;
                btn3.IsEnabled = false;
                btn4.IsEnabled = false;
                btn5.IsEnabled = false;
                btn6.IsEnabled = false;
                btn7.IsEnabled = false;
                btn8.IsEnabled = false;
                btn9.IsEnabled = false;
            } else draw();
        }


        /// <summary>
        /// Starts a new game. reset() clears the marks, re-enables the cells and gives X the first
        /// move. The border reset here removes the highlighted winning line of the last game, which
        /// reset() leaves alone.
        /// </summary>
        private void playbtn_Click(object sender, RoutedEventArgs e)
        {
            reset();
            btn1.BorderThickness = new Thickness(0);
            btn2.BorderThickness = new Thickness(0);
            btn3.BorderThickness = new Thickness(0);
            btn4.BorderThickness = new Thickness(0);
            btn5.BorderThickness = new Thickness(0);
            btn6.BorderThickness = new Thickness(0);
            btn7.BorderThickness = new Thickness(0);
            btn8.BorderThickness = new Thickness(0);
            btn9.BorderThickness = new Thickness(0);
            // Set after reset(), replacing whatever win or draw message was showing.
            statustxb.Text = "Player X's Move";
        }

        /// <summary>
        /// Reports a draw when all nine cells hold a mark. It is called only from a handler's else
        /// branch, after a move that completed no line, so a winning ninth move shows the win
        /// message instead. Example: after eight marks one cell is still null, so the status keeps
        /// the next-player text; a ninth tap that completes no line makes all nine non-null and
        /// shows "Is Drawn!!!". It leaves IsEnabled alone, since each marked cell has already
        /// disabled itself.
        /// </summary>
        public void draw()
        {
            if (btn1.Content != null && btn2.Content != null && btn3.Content != null && btn4.Content != null && btn5.Content != null && btn6.Content != null && btn7.Content != null && btn8.Content != null && btn9.Content != null)
            {
                statustxb.Text = "Is Drawn!!!";
            }
        }
       
        /// <summary>
        /// Resets the board state only. Borders and statustxb are left as they are, so
        /// playbtn_Click sets them after calling this.
        /// </summary>
        public void reset()
        {
            // Null marks an empty cell; the handlers' Equals checks and draw() depend on that.
            btn1.Content = null;
            btn2.Content = null;
            btn3.Content = null;
            btn4.Content = null;
            btn5.Content = null;
            btn6.Content = null;
            btn7.Content = null;
            btn8.Content = null;
            btn9.Content = null;

            // Marked cells disable themselves and a win disables all of them, so every cell must
            // be enabled again for a new game.
            btn1.IsEnabled = true;
            btn2.IsEnabled = true;
            btn3.IsEnabled = true;
            btn4.IsEnabled = true;
            btn5.IsEnabled = true;
            btn6.IsEnabled = true;
            btn7.IsEnabled = true;
            btn8.IsEnabled = true;
            btn9.IsEnabled = true;
            // X opens every new game, whoever moved last.
            enter = true;
        }


        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
