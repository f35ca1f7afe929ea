/*
 * Drives TuoKa through Scene, where each Frame call sets the cards in view and runs Update once,
 * then checks the shown pieces and kuang after Start, after a watched card is lost, after another
 * card is found and after a reset card.
 */
using Xunit;

public class TuoKaTests
{
    [Fact]
    public void StartHidesEveryFakePiece()
    {
        Scene scene = new Scene();

        Assert.Empty(scene.Shown);
        Assert.True(scene.Kuang);
    }

    /// <summary>
    /// TargetWang and Targethuanying both show jiawang, and the Meih cards map to MeiH pieces.
    /// </summary>
    [Theory]
    [InlineData("TargetHeiT1", "jiaHeiT1")]
    [InlineData("TargetHeiT2", "jiaHeiT2")]
    [InlineData("TargetHeiT3", "jiaHeiT3")]
    [InlineData("TargetHeiT4", "jiaHeiT4")]
    [InlineData("TargetHeiT5", "jiaHeiT5")]
    [InlineData("TargetHeiT6", "jiaHeiT6")]
    [InlineData("TargetHeiT7", "jiaHeiT7")]
    [InlineData("TargetHeiT8", "jiaHeiT8")]
    [InlineData("TargetHeiT10", "jiaHeiT10")]
    [InlineData("TargetHeiT11", "jiaHeiT11")]
    [InlineData("TargetHeiT12", "jiaHeiT12")]
    [InlineData("TargetHeiT13", "jiaHeiT13")]
    [InlineData("TargetHongT1", "jiaHongT1")]
    [InlineData("TargetHongT2", "jiaHongT2")]
    [InlineData("TargetHongT9", "jiaHongT9")]
    [InlineData("TargetHongT10", "jiaHongT10")]
    [InlineData("TargetHongT11", "jiaHongT11")]
    [InlineData("TargetMeih1", "jiaMeiH1")]
    [InlineData("TargetMeih2", "jiaMeiH2")]
    [InlineData("TargetMeih5", "jiaMeiH5")]
    [InlineData("TargetMeih10", "jiaMeiH10")]
    [InlineData("TargetWang", "jiawang")]
    [InlineData("Targethuanying", "jiawang")]
    public void LostCardShowsItsOwnPieceAndHidesKuang(string card, string piece)
    {
        Scene scene = new Scene();

        // No piece shows while the card stays in view; it appears in the first frame with nothing
        // in view.
        scene.Frame(card);
        scene.Frame(card);
        Assert.Empty(scene.Shown); // still in view
        Assert.True(scene.Kuang);

        scene.Frame();
        Assert.Equal(new[] { piece }, scene.Shown);
        Assert.False(scene.Kuang);
    }

    [Fact]
    public void FindingAnotherCardHidesThePieceAndWatchesThatCard()
    {
        Scene scene = new Scene();
        scene.Frame("TargetHeiT1");

        scene.Frame("TargetHeiT2"); // TargetHeiT1 is lost in the frame TargetHeiT2 is found
        Assert.Empty(scene.Shown);

        // This loss goes unchecked; finding TargetHongT2 must clear what is shown, and the later
        // loss shows only its piece.
        scene.Frame();
        scene.Frame("TargetHongT2");
        Assert.Empty(scene.Shown);

        scene.Frame();
        Assert.Equal(new[] { "jiaHongT2" }, scene.Shown);
    }

    [Theory]
    [InlineData("HeiT9")]
    [InlineData("FK13")]
    [InlineData("HongT8")]
    [InlineData("MH11")]
    public void ResetCardHidesThePiecesAndDisarms(string resetCard)
    {
        Scene scene = new Scene();
        scene.Frame("TargetHeiT1");
        scene.Frame();

        // Seeing a reset card hides the jiaHeiT1 shown after the loss above.
        scene.Frame(resetCard);
        Assert.Empty(scene.Shown);

        // Losing the reset card then shows nothing, unlike losing a watched card.
        scene.Frame();
        Assert.Empty(scene.Shown);
    }
}
