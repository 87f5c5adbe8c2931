// Stand-in for the game's server: player state, catalogue look-ups and the messages built from them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using com.bravarex.pmg.proto.client;

public partial class GameServer
{
    static long Now { get { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); } }
    static int Today { get { return (int)(Now / 86400); } }
    static int I(JsonNode node, string key) { return node[key] == null ? 0 : node[key].GetValue<int>(); }
    int C(string key) { return I(cat, key); }
    IEnumerable<JsonNode> List(string key) { return cat[key].AsArray(); }
    JsonNode ById(string list, int id) { return List(list).FirstOrDefault(e => I(e, "id") == id); }
    static void Spend(ref int balance, int price) { if (price < 0 || balance < price) throw new RpcError(NotEnough); balance -= price; }

    Player NewPlayer(string facebookId, string name)
    {
        Player p = new Player { Id = nextPlayerId++, FacebookId = facebookId, NickName = name ?? "" };
        JsonNode start = cat["start"];
        p.Gold = I(start, "gold");
        p.Rmb = I(start, "diamond");
        p.FriendPoint = I(start, "friendPoint");
        p.Hearts = I(start, "heart");
        p.HeartTime = Now;
        p.Week = (Today + 3) / 7;
        for (int i = 0; i < p.Slots.Length; i++) p.SlotOpen[i] = cat["slotPrices"][i].GetValue<int>() == 0;
        p.Slots[0] = AddCard(p, I(start, "animal")).Id;
        players[p.Id] = p;
        byFacebook[facebookId] = p;
        return p;
    }

    // The Facebook stand-in's test users already play: levels, scores, a better monster (with secondExp) in the second
    // slot (or in the storehouse, the slot closed, where secondSlot is 0), and bag more monsters taken in turn from
    // the animals.
    void SeedTestPlayer(Player p, int i)
    {
        Func<string, int> seed = key => { JsonArray a = cat["testPlayers"][key].AsArray(); return a[i % a.Count].GetValue<int>(); };
        JsonArray levels = cat["levels"].AsArray();
        p.Level = seed("level");
        p.Exp = levels[p.Level - 2][1].GetValue<int>() + seed("exp"); // past the level's threshold
        p.HighScore = seed("highScore");
        p.WeekScore = p.HighScore / 2;
        p.LastWeekScore = p.HighScore * 3 / 4;
        p.LastMonsterSeq = seed("lastMonsterSeq");
        p.Gold += 2000;
        p.Rmb += 10;
        p.SlotOpen[1] = seed("secondSlot") != 0;
        Card second = AddCard(p, seed("animal"));
        second.Exp = seed("secondExp");
        if (p.SlotOpen[1]) p.Slots[1] = second.Id;
        JsonNode[] animals = List("animals").ToArray();
        for (int k = 0; k < seed("bag"); k++) AddCard(p, I(animals[k % animals.Length], "id"));
        p.Cards[0].Exp = RankExp(p.Cards[0].A)[2];
        p.FreeSpin = seed("freeSpin"); // games towards a free item spin
    }

    void SeedMail(Player p)
    {
        List<Player> others = players.Values.Where(o => o != p).ToList();
        if (others.Count > 0) Mail(p, others[p.Id % others.Count], 1, heart: 1);
        if (others.Count > 1) Mail(p, others[(p.Id + 1) % others.Count], 5, gold: 500);
        Mail(p, null, 7, diamond: 5);
        Mail(p, null, 4, animal: ById("animals", I(cat["start"], "animal")));
    }

    // Mail text keys are 3000000 + type (3000012 for items), formatted with the sender's name by the game.
    void Mail(Player to, Player from, int type, int heart = 0, int gold = 0, int diamond = 0, int friendPoint = 0, JsonNode animal = null)
    {
        to.Mail.Add(new UserMessage.Builder
        {
            Id = nextMailId++, FacebookID = from == null ? "" : from.FacebookId, NickName = from == null ? "" : from.NickName,
            Type = type, Content = (3000000 + (type == 9 ? 12 : type)).ToString(), Heart = heart, Gold = gold, Diamond = diamond,
            FriendPoint = friendPoint, AnimalId = animal == null ? 0 : I(animal, "id"), AnimalResourceName = animal == null ? "" : (string)animal["res"],
        }.Build());
    }

    Card AddCard(Player p, int animalId)
    {
        Card c = new Card { Id = nextCardId++, A = ById("animals", animalId) };
        p.Cards.Add(c);
        return c;
    }

    int[] RankExp(JsonNode animal)
    {
        return List("animalRanks").First(r => I(r, "quality") == I(animal, "quality"))["exp"].AsArray().Select(e => e.GetValue<int>()).ToArray();
    }

    // Level L holds the exp from the (L-1)th threshold up to the Lth of the animal rank table of its quality.
    int CardLevel(Card c)
    {
        int[] exp = RankExp(c.A);
        return Math.Min(exp.Length, 1 + exp.Count(e => e <= c.Exp));
    }

    int CardPower(Card c) { return I(c.A, "power") + I(c.A, "powerOffset") * (CardLevel(c) - 1); }

    static Skill SkillOf(JsonNode a) { return new Skill.Builder { SkillType = I(a, "skillType"), SkillNum = I(a, "skillNum") }.Build(); }

    Animal ToAnimal(JsonNode a)
    {
        return new Animal.Builder
        {
            AnimalId = I(a, "id"), DisplayName = (string)a["name"], ResouceName = (string)a["res"], Quality = I(a, "quality"),
            Power = I(a, "power"), Skill = SkillOf(a), MaxLevel = RankExp(a).Length,
        }.Build();
    }

    PlayerAnimal ToPlayerAnimal(Player p, Card c)
    {
        return new PlayerAnimal.Builder
        {
            Id = c.Id, AnimalId = I(c.A, "id"), DisplayName = (string)c.A["name"], ResouceName = (string)c.A["res"],
            Quality = I(c.A, "quality"), Power = CardPower(c), PowerOffset = I(c.A, "powerOffset"), Skill = SkillOf(c.A),
            IsEquip = p.Slots.Contains(c.Id) ? 1 : 0, Level = CardLevel(c), Exp = c.Exp, MaxLevel = RankExp(c.A).Length,
            SellGold = I(c.A, "sellGold") * CardLevel(c), BackExp = I(c.A, "backExp"),
        }.Build();
    }

    Card CardOf(Player p, int id) { return p.Cards.FirstOrDefault(c => c.Id == id); }
    IEnumerable<Card> Equipped(Player p) { return p.Slots.Where(id => id != 0).Select(id => CardOf(p, id)); }
    Card Best(Player p) { return p.Cards.OrderByDescending(CardPower).First(); }
    string StageMonster(int position) { JsonArray stage = cat["stage"].AsArray(); return position > 0 ? (string)stage[Math.Min(position, stage.Count) - 1] : ""; }

    // Hearts come back one every heartRecoverSeconds up to heartMax; RecoverSecond counts down to the next one.
    HeartClass Heart(Player p)
    {
        int max = C("heartMax"), every = C("heartRecoverSeconds");
        long now = Now, due = (now - p.HeartTime) / every;
        if (p.Hearts < max && due > 0)
        {
            p.Hearts = (int)Math.Min(max, p.Hearts + due);
            p.HeartTime += due * every;
        }
        if (p.Hearts >= max) p.HeartTime = now;
        return new HeartClass.Builder { Heart = p.Hearts, RecoverSecond = p.Hearts >= max ? 0 : (int)(p.HeartTime + every - now) }.Build();
    }

    // Weekly scores roll over on Mondays; the daily mission is drawn anew each day.
    void Refresh(Player p)
    {
        int week = (Today + 3) / 7;
        if (p.Week != week)
        {
            p.LastWeekScore = p.Week == week - 1 ? p.WeekScore : 0;
            p.WeekScore = 0;
            p.Week = week;
        }
        if (p.MissionDay != Today)
        {
            JsonNode[] missions = List("missions").ToArray();
            JsonNode m = missions[random.Next(missions.Length)];
            p.MissionDay = Today;
            p.MissionId = I(m, "id");
            p.MissionTarget = I(m, "target");
            p.MissionNum = 0;
            p.MissionClaimed = false;
            p.MissionRes = (string)Equipped(p).First().A["res"];
        }
    }

    PlayerMission Mission(Player p)
    {
        return new PlayerMission.Builder
        {
            MissionId = p.MissionId, Target = p.MissionTarget, Num = p.MissionNum, ResourceName = p.MissionRes,
            IsAchieve = p.MissionNum >= p.MissionTarget && !p.MissionClaimed ? 1 : 0,
        }.Build();
    }

    UserInfo Info(Player p)
    {
        Card best = Best(p);
        return new UserInfo.Builder
        {
            Id = p.Id, NickName = p.NickName, Signature = p.Signature, BestAnimal = (string)best.A["res"], LastMonster = StageMonster(p.LastMonsterSeq),
            WeekScore = p.WeekScore, HighScore = p.HighScore, Level = p.Level, Exp = p.Exp, Rmb = p.Rmb, Gold = p.Gold,
            FriendPoint = p.FriendPoint, LastMonsterSeq = p.LastMonsterSeq, WeekRankUpAward = 0, FreeSpin = p.FreeSpin,
        }.Build();
    }

    // A sale price applies to the items listed in saleItems.
    int ItemPrice(JsonNode item) { return I(item, List("saleItems").Any(s => s.GetValue<int>() == I(item, "id")) ? "salePrice" : "price"); }

    ShopItem Item(Player p, JsonNode item)
    {
        int id = I(item, "id"), stock;
        p.Stock.TryGetValue(id, out stock);
        return new ShopItem.Builder
        {
            Id = id, DisplayName = "Item " + id, ResourceName = "item_" + id.ToString("00"), Description = (1100000 + id).ToString(),
            IsSale = List("saleItems").Any(s => s.GetValue<int>() == id) ? 1 : 0, PayType = (PayType)I(item, "payType"),
            PayNum = I(item, "price"), Num = stock, BuffType = (BuffType)I(item, "buff"), ActivityPrice = I(item, "salePrice"),
        }.Build();
    }

    static ShopPriceItem PriceItem(JsonNode e, bool sale)
    {
        return new ShopPriceItem.Builder
        {
            Id = I(e, "id"), Count = I(e, "count"), Discount = I(e, "discount"), ActivityDiscount = I(e, "activityDiscount"),
            Price = I(e, "price"), IsActivity = sale ? 1 : 0, Key = (string)e["key"] ?? "",
        }.Build();
    }

    // Player level: the levels table gives, for each level, the total exp that ends it and the gold given on reaching it.
    void AddExp(Player p, int exp)
    {
        JsonArray levels = cat["levels"].AsArray();
        p.Exp += exp;
        while (p.Level < levels.Count && p.Exp >= levels[p.Level - 1][1].GetValue<int>())
        {
            p.Level++;
            p.Gold += levels[p.Level - 1][2].GetValue<int>();
        }
    }
}
