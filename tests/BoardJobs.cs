/*
 * Plays the game scripts on a fresh Board in each test and compares the printed board, whose cells
 * hold 4 3 2 1 after Start in each case.
 */
using System;
using Xunit;

// The scripts played on the example's board, as the engine sends them Start, Update and ClickTest.
public class BoardJobs
{
    [Theory]
    [InlineData(typeof(GuessNum))]
    [InlineData(typeof(ButtonClick))]
    public void ShowsTheFixedHiddenDigits(Type script)
    {
        var board = new Board();
        board.Play(script);
        Assert.Equal("4 3 2 1  Msg: ", board.Show());
    }

    [Fact]
    public void EchoesTheEntriesIntoMsg()
    {
        var board = new Board();
        var host = board.Play(typeof(InputText));
        // The space fills the second entry, so Msg reads 1, space, 3.
        board.Enter("1 3");
        host.SendMessage("Update");
        Assert.Equal("4 3 2 1  Msg: 1 3", board.Show());
    }

    [Theory]
    [InlineData("4123", "2A2B")]
    [InlineData("4433", "1A1B")]
    public void ScoresAGuess(string guess, string score)
    {
        var board = new Board();
        var host = board.Play(typeof(BtnEvent1));
        board.Enter(guess);
        host.SendMessage("ClickTest");
        Assert.Equal("4 3 2 1  Msg: " + score, board.Show());
    }
}
