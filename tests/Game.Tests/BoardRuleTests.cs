using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static GameRun;
using static GameJobTests;

// The board rules the game jobs rest on: which touches link, the bombs a long link leaves, the score,
// the props a tap fires and how hero damage is spread over the monsters.
public class BoardRuleTests
{
    // Waits for every jewel to land, then paints the normal jewels so that no two neighbours share a
    // colour (2-5) and the given cells carry colour 1, as a monster's colour change does (ChangeType).
    static void Paint(params (int x, int y)[] ones)
    {
        Assert.True(RunUntil(() => Level.canInput && Cells.All(c => c.jewel != null && c.jewel.GetComponent<PJewel>().canSelect), 5));
        Dictionary<PBlockArea, JewelType> colour = new Dictionary<PBlockArea, JewelType>();
        foreach ((int x, int y) in ones) colour[Cell(x, y)] = JewelType.JT_1;
        foreach (PBlockArea c in Cells.Where(c => c.isJewel && !colour.ContainsKey(c)))
        {
            HashSet<JewelType> near = new HashSet<JewelType>(c.listRimIndex.Select(n => Cell((int)n.x, (int)n.y)).Where(n => n != null)
                .Select(n => colour.TryGetValue(n, out JewelType t) ? t : JewelType.JT_NONE));
            colour[c] = Enumerable.Range(2, 4).Select(i => (JewelType)i).First(t => !near.Contains(t));
        }
        foreach (var pair in colour) pair.Key.ChangeType(pair.Value, false);
    }

    // A column of normal jewels only (the hero jewel starts in one column).
    static int FreeColumn() => Enumerable.Range(0, Globals.areaWidthCount - 1).First(x => Enumerable.Range(0, Globals.areaHeightCount).All(y => Cell(x, y).isJewel)
        && Enumerable.Range(4, 3).All(y => Cell(x + 1, y).isJewel));

    static List<PBlockArea> Path(params (int x, int y)[] cells) => cells.Select(c => Cell(c.x, c.y)).ToList();

    static (int, int)[] ColumnAndTurn(int x, int length) =>
        Enumerable.Range(0, Globals.areaHeightCount).Select(y => (x, y)).Concat(new[] { (x + 1, 6), (x + 1, 5), (x + 1, 4) }).Take(length).ToArray();

    static int CountOf(JewelType type) => Cells.Count(c => c.jewelType == type);

    [Fact]
    public void TouchesLinkOnlyNeighboursOfTheFirstJewelsColourAndLongLinksLeaveBombs()
    {
        using GameRun run = new GameRun(Server(monsterSkills: false));
        StartLevel();
        int x = FreeColumn();

        // (x,0) and (x,2) share a colour, with another colour between them; (x+1,0) is another colour.
        Paint((x, 0), (x, 2));
        Touch(Cell(x, 0), TouchPhase.Began);
        Touch(Cell(x, 2), TouchPhase.Moved);
        Touch(Cell(x + 1, 0), TouchPhase.Moved);
        Assert.Equal(Path((x, 0)), Level.chooseAreaGroups);
        Touch(Cell(x, 2), TouchPhase.Ended);
        Assert.Equal(0, PGameListener.Instance.GameScore);

        // A drag straight along a column links every cell on the way; the hex diagonal is a neighbour.
        (int, int) diagonal = x % 2 == 0 ? (x + 1, 3) : (x + 1, 1);
        Paint((x, 0), (x, 1), (x, 2), diagonal);
        Touch(Cell(x, 0), TouchPhase.Began);
        Touch(Cell(x, 2), TouchPhase.Moved);
        Touch(Cell(diagonal.Item1, diagonal.Item2), TouchPhase.Moved);
        Assert.Equal(Path((x, 0), (x, 1), (x, 2), diagonal), Level.chooseAreaGroups);
        Touch(Cell(x, 2), TouchPhase.Ended);
        Assert.Empty(Level.chooseAreaGroups);

        int rad = CountOf(JewelType.JT_RADBOMB), blue = CountOf(JewelType.JT_BLUEBOMB);
        Paint(ColumnAndTurn(x, 6));
        Link(Path(ColumnAndTurn(x, 6)));
        Assert.Equal((rad, blue), (CountOf(JewelType.JT_RADBOMB), CountOf(JewelType.JT_BLUEBOMB)));

        Paint(ColumnAndTurn(x, Globals.checkRadBomb));
        Link(Path(ColumnAndTurn(x, Globals.checkRadBomb)));
        Assert.Equal(JewelType.JT_RADBOMB, Cell(x, 6).jewelType);

        Paint(ColumnAndTurn(x, Globals.checkBlueBomb));
        Link(Path(ColumnAndTurn(x, Globals.checkBlueBomb)));
        Assert.Equal(JewelType.JT_BLUEBOMB, Cell(x + 1, 6).jewelType);
    }

    [Fact]
    public void TheScoreGrowsWithTheSquareOfTheLinkAndTenPercentAComboStep()
    {
        using GameRun run = new GameRun(Server(monsterSkills: false));
        StartLevel();
        int x = FreeColumn();
        Paint(ColumnAndTurn(x, 3));
        Link(Path(ColumnAndTurn(x, 3)));
        Assert.Equal(15 * 3 * 3, PGameListener.Instance.GameScore);

        // The next link within the combo interval counts one combo step.
        Paint(ColumnAndTurn(x, 6));
        int before = PGameListener.Instance.GameScore;
        Link(Path(ColumnAndTurn(x, 6)));
        Assert.Equal((int)(22.5f * 6 * 6 * (1 + 0.1f * 1)), PGameListener.Instance.GameScore - before);

        Paint(ColumnAndTurn(x, 9));
        before = PGameListener.Instance.GameScore;
        Link(Path(ColumnAndTurn(x, 9)));
        Assert.Equal((int)(30f * 9 * 9 * (1 + 0.1f * 2)), PGameListener.Instance.GameScore - before);
    }

    static PBlockArea Landed(JewelType type)
    {
        PBlockArea found = null;
        Assert.True(RunUntil(() => (found = Cells.FirstOrDefault(c => c.jewelType == type && c.CanSelete)) != null, 5));
        return found;
    }

    [Fact]
    public void TappedPropsFireTheRadBombTheBallisticPropsFeverAndTheAddHarmPropRaisesHeroDamage()
    {
        using GameRun run = new GameRun(Server(monsterSkills: false));
        StartLevel();
        int x = FreeColumn();
        Paint(ColumnAndTurn(x, Globals.checkRadBomb));
        Link(Path(ColumnAndTurn(x, Globals.checkRadBomb)));
        PBlockArea bomb = Landed(JewelType.JT_RADBOMB);
        int removed = PGameListener.Instance.curRemoveNum;
        Touch(bomb, TouchPhase.Began);
        Assert.False(Level.canInput);
        Assert.True(RunUntil(() => Level.canInput, 5));
        Assert.True(PGameListener.Instance.curRemoveNum > removed + 1);
        Assert.NotEqual(JewelType.JT_RADBOMB, bomb.jewelType);

        // The hero skills' props, placed as a hero jewel reaching the bottom places them.
        Assert.True(RunUntil(() => !PGameListener.Instance.IsFever(), 10));
        Vector3 from = Level.GetCurrentRoundMonsterList()[0].transform.position;
        PGameListener.Instance.CreateRewordByAction(SkillAction.ACT_BALLISTIC_BOMB, 1, from);
        Touch(Landed(JewelType.JT_BALLISTIC_BOMB), TouchPhase.Began);
        Assert.True(PGameListener.Instance.IsFever());
        Assert.True(RunUntil(() => Level.canInput && !PGameListener.Instance.IsFever(), 10));

        PGameListener.Instance.CreateRewordByAction(SkillAction.ACT_ADD_HARM_BOMB, 25, from);
        Touch(Landed(JewelType.JT_ADD_HARM_BOMB), TouchPhase.Began);
        Assert.True(PGameListener.Instance.IsAddHarm);
        int power = Level.Heroactors.Where(h => h.activeSelf).Sum(h => h.GetComponent<PHeroActorBehaviour>().HeroData.mainheroinfo.Power);
        PMonsterActorBehaviour monster = Level.GetCurrentRoundMonsterList()[0].GetComponent<PMonsterActorBehaviour>();
        int hp = monster.HP;
        Level.CalculateHeroAttack(1);
        Assert.Equal(System.Math.Min(hp, (int)(power * 1.25f)), hp - monster.HP);
    }

    [Fact]
    public void DamageKillingMoreMonstersThanTheRoomHoldsKeepsTheBossesAmongThoseShown()
    {
        using GameRun run = new GameRun(Server(monsterSkills: false));
        StartLevel();
        // Enough to kill the first monster and the seven after it (two bosses among them).
        List<GameObject> room = Level.CalcuateAttack(Level.monsterdata_list.Take(8).Sum(m => m.mostermaininfo.Blood) + 1);
        Assert.Equal(8, Level.NowMonsterIndex);
        List<Monsterdata> shown = room.Skip(1).Select(m => m.GetComponent<PMonsterActorBehaviour>().MosterActorData).ToList();
        Assert.Equal(PHeroActorBehaviour.MaxHadoukyuuNum - 1, shown.Count);
        int bosses = Level.monsterdata_list.Take(Level.NowMonsterIndex).Skip(1).Count(m => m.mostermaininfo.IsBoss > 0);
        Assert.Equal(System.Math.Min(bosses, shown.Count), shown.Count(m => m.mostermaininfo.IsBoss > 0));
    }
}
