/*
 * Drives the tic-tac-toe page the way a player would: each test taps cells by name and checks the
 * status text, the marks, which cells are enabled and which borders are highlighted. xUnit makes a
 * new GameTests instance for each test, so every test starts on a fresh page from a new App.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Xunit;

namespace spindbottle.Tests
{
    public class GameTests
    {
        private readonly FrameworkElement page = new App().RootVisual;

        private string Status
        {
            get { return ((TextBlock)page.FindName("statustxb")).Text; }
        }

        private Button Cell(int n)
        {
            return (Button)page.FindName("btn" + n);
        }

        /// <summary>
        /// Moves run in order with X first, so odd positions in the list are X's and even ones 0's,
        /// as long as no tap hits a taken cell.
        /// </summary>
        private void Tap(params int[] cells)
        {
            foreach (int n in cells)
            {
                Cell(n).Tap();
            }
        }

        [Fact]
        public void StartsEmptyAndPlayersTakeTurns()
        {
            Assert.Equal("Player X's Move", Status);
            Assert.All(Enumerable.Range(1, 9), n => Assert.Null(Cell(n).Content));
            Assert.All(Enumerable.Range(1, 9), n => Assert.True(Cell(n).IsEnabled));

            Tap(5);
            Assert.Equal("X", Cell(5).Content);
            Assert.False(Cell(5).IsEnabled);
            Assert.Equal("Player 0's Move", Status);

            // A taken cell is disabled, so this tap changes neither the mark nor the turn.
            Tap(5);
            Assert.Equal("X", Cell(5).Content);
            Assert.Equal("Player 0's Move", Status);

            Tap(1);
            Assert.Equal("0", Cell(1).Content);
            Assert.False(Cell(1).IsEnabled);
            Assert.Equal("Player X's Move", Status);
        }

        // Each case completes its line at a different cell, so each cell's handler finds a win.
        [Theory]
        [InlineData(new[] { 4, 2, 7, 3, 1 }, "X", new[] { 1, 4, 7 })]
        [InlineData(new[] { 1, 4, 3, 5, 2 }, "X", new[] { 1, 2, 3 })]
        [InlineData(new[] { 5, 1, 7, 2, 3 }, "X", new[] { 3, 5, 7 })]
        [InlineData(new[] { 5, 1, 6, 2, 4 }, "X", new[] { 4, 5, 6 })]
        [InlineData(new[] { 1, 2, 9, 3, 5 }, "X", new[] { 1, 5, 9 })]
        [InlineData(new[] { 3, 1, 9, 2, 6 }, "X", new[] { 3, 6, 9 })]
        [InlineData(new[] { 8, 1, 9, 2, 7 }, "X", new[] { 7, 8, 9 })]
        [InlineData(new[] { 2, 1, 5, 3, 8 }, "X", new[] { 2, 5, 8 })]
        [InlineData(new[] { 1, 7, 2, 8, 4, 9 }, "0", new[] { 7, 8, 9 })]
        public void ThreeInALineWins(int[] moves, string winner, int[] line)
        {
            Tap(moves);

            // btn4's message ends in a space, which the screen doesn't show.
            Assert.Equal("Player " + winner + " wins", Status.TrimEnd());
            // Only the three cells of the winning line have a border of 5; the rest keep 0.
            Assert.All(Enumerable.Range(1, 9), n => Assert.Equal(new Thickness(line.Contains(n) ? 5 : 0), Cell(n).BorderThickness));
            Assert.All(Enumerable.Range(1, 9), n => Assert.False(Cell(n).IsEnabled));
        }

        [Fact]
        public void FullBoardWithoutALineIsDrawn()
        {
            // X ends with 1, 3, 4, 8 and 9 and 0 with 2, 5, 6 and 7, so no line is complete after
            // the ninth tap.
            Tap(1, 2, 3, 5, 4, 6, 8, 7, 9);

            Assert.Equal("Is Drawn!!!", Status);
        }

        [Fact]
        public void PlayStartsANewGame()
        {
            // X wins along 1-2-3, so every cell is disabled before Play is tapped.
            Tap(1, 4, 2, 5, 3);

            ((Button)page.FindName("playbtn")).Tap();

            Assert.Equal("Player X's Move", Status);
            Assert.All(Enumerable.Range(1, 9), n => Assert.Null(Cell(n).Content));
            Assert.All(Enumerable.Range(1, 9), n => Assert.True(Cell(n).IsEnabled));
            Assert.All(Enumerable.Range(1, 9), n => Assert.Equal(new Thickness(0), Cell(n).BorderThickness));
            Tap(5);
            Assert.Equal("X", Cell(5).Content);
        }
    }
}
