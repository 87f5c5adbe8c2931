// Stand-in for the game's server: one handler per RPC name, each computing its reply from the request and the player's state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Google.ProtocolBuffers;
using com.bravarex.pmg.proto.client;

public partial class GameServer
{
    Dictionary<string, Func<Player, byte[], IMessageLite>> Handlers()
    {
        return new Dictionary<string, Func<Player, byte[], IMessageLite>>
        {
            ["UserLogin"] = (_, a) =>
            {
                UserLoginRequest r = UserLoginRequest.ParseFrom(a);
                if (string.IsNullOrEmpty(r.FacebookId)) throw new RpcError(Invalid);
                Player p;
                if (!byFacebook.TryGetValue(r.FacebookId, out p))
                {
                    SeedMail(p = NewPlayer(r.FacebookId, r.NickName));
                    // A player new to the server also gets the starter bag: the guide's fusion feeds one of them to the first card.
                    foreach (JsonNode id in cat["start"]["bag"].AsArray()) AddCard(p, id.GetValue<int>());
                }
                p.Token = Guid.NewGuid().ToString("N");
                Refresh(p);
                UserLoginResponse.Builder b = new UserLoginResponse.Builder
                {
                    UserInfo = Info(p), Heart = Heart(p), Token = p.Token, Mission = Mission(p), CanInvite = p.BatchDay != Today ? 1 : 0, FbShareTag = 0,
                };
                foreach (JsonNode url in List("activityUrls")) b.ActivityUrlList.Add((string)url);
                return b.Build();
            },
            ["RankList"] = (p, a) =>
            {
                RankListRequest r = RankListRequest.ParseFrom(a);
                Refresh(p);
                p.Friends.UnionWith(r.FriendFBIDList.Where(id => id != p.FacebookId));
                List<Player> ranked = r.FriendFBIDList.Append(p.FacebookId).Distinct().Where(byFacebook.ContainsKey).Select(id => byFacebook[id]).ToList();
                ranked.ForEach(Refresh);
                RankListResponse.Builder b = new RankListResponse.Builder
                {
                    MailNum = p.Mail.Count, UserInfo = Info(p), CanInvite = p.BatchDay != Today ? 1 : 0, IsGoldSale = C("goldSale"), IsDiamondSale = C("diamondSale"),
                };
                foreach (Player f in ranked.OrderByDescending(f => f.WeekScore))
                {
                    long next;
                    p.HeartSent.TryGetValue(f.Id, out next);
                    Card best = Best(f);
                    b.ItemList.Add(new RankListItem.Builder
                    {
                        UserId = f.Id, NickName = f.NickName, Signature = f.Signature, BestAnimal = (string)best.A["res"], BestAnimalQuality = I(best.A, "quality"),
                        LastMonster = StageMonster(f.LastMonsterSeq), WeekScore = f.WeekScore, HighScore = f.HighScore,
                        NextSendHeartTime = (int)Math.Max(0, next - Now), FacebookId = f.FacebookId,
                    }.Build());
                }
                if (p.WeekShown != p.Week)
                {
                    p.WeekShown = p.Week;
                    foreach (Player f in ranked.Where(f => f.LastWeekScore > 0).OrderByDescending(f => f.LastWeekScore))
                        b.WeekItemList.Add(new WeekRankListItem.Builder { NickName = f.NickName, BestAnimal = (string)Best(f).A["res"], Score = f.LastWeekScore, FacebookId = f.FacebookId }.Build());
                }
                return b.Build();
            },
            ["MonsterList"] = (p, a) =>
            {
                MonsterListResponse.Builder b = new MonsterListResponse.Builder();
                JsonArray stage = cat["stage"].AsArray();
                for (int i = 0; i < stage.Count; i++)
                {
                    JsonNode m = List("monsters").First(e => (string)e["res"] == (string)stage[i]);
                    int grow = 100 + C("stageGrowthPercent") * i;
                    Monster.Builder mb = new Monster.Builder
                    {
                        AnimalId = I(m, "id"), DisplayName = (string)m["name"], ResourceName = (string)m["res"], GoldBonus = I(m, "goldBonus") * grow / 100,
                        Blood = I(m, "blood") * grow / 100, HitPoint = I(m, "hitPoint") * grow / 100, IsBoss = I(m, "boss"), Quality = I(m, "quality"),
                        Power = I(m, "power") * grow / 100, SkillList = { SkillOf(m) },
                    };
                    foreach (JsonNode f in m["monsterSkill"].AsArray()) mb.MonsterSkillList.Add(f.GetValue<float>());
                    b.MonsterList.Add(mb.Build());
                }
                return b.Build();
            },
            ["SysRankList"] = (p, a) =>
            {
                SysRankListResponse.Builder b = new SysRankListResponse.Builder();
                foreach (JsonNode l in List("levels")) b.ItemList.Add(new SysRankListItem.Builder { Level = l[0].GetValue<int>(), Exp = l[1].GetValue<int>(), Gold = l[2].GetValue<int>() }.Build());
                return b.Build();
            },
            ["AnimalRankList"] = (p, a) =>
            {
                AnimalRankListResponse.Builder b = new AnimalRankListResponse.Builder();
                foreach (JsonNode r in List("animalRanks"))
                {
                    AnimalRank.Builder rb = new AnimalRank.Builder { Quality = I(r, "quality") };
                    JsonArray exp = r["exp"].AsArray();
                    for (int i = 0; i < exp.Count; i++) rb.ItemList.Add(new AnimalRankItem.Builder { Level = i + 1, Exp = exp[i].GetValue<int>() }.Build());
                    b.ItemList.Add(rb.Build());
                }
                return b.Build();
            },
            ["GetProductId"] = (p, a) =>
            {
                GetProductIdResponse.Builder b = new GetProductIdResponse.Builder();
                foreach (JsonNode e in List("diamondShop")) b.ProductIdsList.Add((string)e["key"]);
                return b.Build();
            },
            ["GetPlayerPackage"] = (p, a) =>
            {
                GetPlayerPackageResponse.Builder b = new GetPlayerPackageResponse.Builder { HeroPower = Equipped(p).Sum(CardPower) };
                for (int i = 0; i < p.Slots.Length; i++)
                {
                    Card c = CardOf(p, p.Slots[i]);
                    b.PlayerPackageList.Add(new PlayerPackage.Builder
                    {
                        Seq = i + 1, IsOpen = p.SlotOpen[i] ? 1 : 0, ResourceName = c == null ? "" : (string)c.A["res"], IsSale = 0,
                        OpenPrice = cat["slotPrices"][i].GetValue<int>(), Level = c == null ? 0 : CardLevel(c), MaxLevel = c == null ? 0 : RankExp(c.A).Length,
                        Quality = c == null ? 0 : I(c.A, "quality"),
                    }.Build());
                }
                foreach (Card c in p.Cards) b.PlayerAnimalList.Add(ToPlayerAnimal(p, c));
                return b.Build();
            },
            ["GetPlayerAnimal"] = (p, a) =>
            {
                GetPlayerAnimalResponse.Builder b = new GetPlayerAnimalResponse.Builder();
                foreach (Card c in p.Cards) b.PlayerAnimalList.Add(ToPlayerAnimal(p, c));
                return b.Build();
            },
            // Status 2: equipped (the game reloads the storehouse); 1: nothing changed. The first slot never empties.
            ["EquipAnimal"] = (p, a) =>
            {
                EquipAnimalRequest r = EquipAnimalRequest.ParseFrom(a);
                int slot = r.PlayerPackageSeq - 1;
                if (slot < 0 || slot >= p.Slots.Length || !p.SlotOpen[slot] || CardOf(p, r.PlayerAnimalId) == null || p.Slots[slot] == r.PlayerAnimalId)
                    return new EquipAnimalResponse.Builder { Status = 1 }.Build();
                int from = Array.IndexOf(p.Slots, r.PlayerAnimalId);
                if (from == 0 && p.Slots[slot] == 0) return new EquipAnimalResponse.Builder { Status = 1 }.Build();
                if (from >= 0) p.Slots[from] = from == 0 ? p.Slots[slot] : 0;
                p.Slots[slot] = r.PlayerAnimalId;
                return new EquipAnimalResponse.Builder { Status = 2 }.Build();
            },
            // Status 1: the second or third slot was emptied; 0: refused (the first slot always holds a monster).
            ["ClearPlayerPackage"] = (p, a) =>
            {
                int slot = ClearPlayerPackageRequest.ParseFrom(a).PlayerPackageSeq - 1;
                bool ok = slot > 0 && slot < p.Slots.Length && p.Slots[slot] != 0;
                if (ok) p.Slots[slot] = 0;
                return new ClearPlayerPackageResponse.Builder { Status = ok ? 1 : 0 }.Build();
            },
            ["GetAnimalResource"] = (p, a) =>
            {
                GetAnimalResourceResponse.Builder b = new GetAnimalResourceResponse.Builder();
                foreach (Card c in Equipped(p)) b.ResourceNameList.Add((string)c.A["res"]);
                return b.Build();
            },
            // Status 2: opened; 1: not enough diamonds; 0: not a closed slot after an open one.
            ["OpenPlayerPackage"] = (p, a) =>
            {
                int slot = OpenPlayerPackageRequest.ParseFrom(a).Seq - 1;
                int status = 0;
                if (slot > 0 && slot < p.Slots.Length && !p.SlotOpen[slot] && p.SlotOpen[slot - 1])
                {
                    int price = cat["slotPrices"][slot].GetValue<int>();
                    status = p.Rmb >= price ? 2 : 1;
                    if (status == 2) { p.Rmb -= price; p.SlotOpen[slot] = true; }
                }
                return new OpenPlayerPackageResponse.Builder { Status = status, Diamond = p.Rmb }.Build();
            },
            ["GetDiamondShopList"] = (p, a) =>
            {
                GetDiamondShopListResponse.Builder b = new GetDiamondShopListResponse.Builder { IsShow = 0 };
                foreach (JsonNode e in List("diamondShop")) b.ShopItemList.Add(PriceItem(e, C("diamondSale") != 0));
                return b.Build();
            },
            ["GetGoldShopList"] = (p, a) =>
            {
                GetGoldShopListResponse.Builder b = new GetGoldShopListResponse.Builder();
                foreach (JsonNode e in List("goldShop")) b.ShopItemList.Add(PriceItem(e, C("goldSale") != 0));
                return b.Build();
            },
            ["GetHeartShopList"] = (p, a) =>
            {
                GetHeartShopListResponse.Builder b = new GetHeartShopListResponse.Builder();
                foreach (JsonNode e in List("heartShop")) b.ShopItemList.Add(PriceItem(e, false));
                return b.Build();
            },
            // Gold for diamonds: Statue 2 bought, 1 not enough diamonds, 0 unknown offer. The bonus percent adds gold.
            ["PayGoldShop"] = (p, a) =>
            {
                JsonNode e = ById("goldShop", PayGoldShopRequest.ParseFrom(a).ItemId);
                int statue = e == null ? 0 : p.Rmb >= I(e, "price") ? 2 : 1;
                if (statue == 2)
                {
                    p.Rmb -= I(e, "price");
                    p.Gold += I(e, "count") * (100 + I(e, "discount") + (C("goldSale") != 0 ? I(e, "activityDiscount") : 0)) / 100;
                }
                return new PayGoldShopResponse.Builder { Statue = statue, Gold = p.Gold, Diamond = p.Rmb }.Build();
            },
            // Hearts for diamonds: Statue 1 bought, 0 refused (unknown offer or not enough diamonds).
            ["PayHeartShop"] = (p, a) =>
            {
                JsonNode e = ById("heartShop", PayHeartShopRequest.ParseFrom(a).ItemId);
                Heart(p);
                int statue = e != null && p.Rmb >= I(e, "price") ? 1 : 0;
                if (statue == 1) { p.Rmb -= I(e, "price"); p.Hearts += I(e, "count"); }
                return new PayHeartShopResponse.Builder { Statue = statue, Heart = Heart(p), Diamond = p.Rmb }.Build();
            },
            ["UpdateHeart"] = (p, a) => new UpdateHeartResponse.Builder { Heart = Heart(p) }.Build(),
            ["SendHeart"] = (p, a) =>
            {
                SendHeartRequest r = SendHeartRequest.ParseFrom(a);
                Player f;
                long next;
                if (r.FriendId == p.Id || !players.TryGetValue(r.FriendId, out f) || (p.HeartSent.TryGetValue(f.Id, out next) && next > Now))
                    throw new RpcError(Invalid);
                p.HeartSent[f.Id] = Now + C("heartSendSeconds");
                Mail(f, p, 1, heart: C("heartGift"));
                p.FriendPoint += 10;
                return new SendHeartResponse.Builder { NextSendHeartTime = C("heartSendSeconds"), FriendPoint = p.FriendPoint }.Build();
            },
            ["UpdateSignature"] = (p, a) => { p.Signature = UpdateSignatureRequest.ParseFrom(a).Signature; return null; },
            ["UpdatePushSwitch"] = (p, a) => { p.Push = UpdatePushSwitchRequest.ParseFrom(a).Switch != 0; return null; },
            ["RankUp"] = (p, a) => { RankUpRequest.ParseFrom(a); return null; },
            ["ShowUserMessage"] = (p, a) =>
            {
                ShowUserMessageResponse.Builder b = new ShowUserMessageResponse.Builder();
                foreach (UserMessage m in p.Mail) b.MessagesList.Add(m);
                return b.Build();
            },
            // Accepting mail hands its gift over: hearts, gold, diamonds, friend points, items or a monster card.
            ["AcceptUserMessage"] = (p, a) =>
            {
                AcceptUserMessageRequest r = AcceptUserMessageRequest.ParseFrom(a);
                Heart(p);
                int accepted = 0;
                foreach (UserMessage m in p.Mail.Where(m => r.MessageIdList.Contains(m.Id)).ToList())
                {
                    p.Hearts += m.Heart;
                    p.Gold += m.Gold;
                    p.Rmb += m.Diamond;
                    p.FriendPoint += m.FriendPoint;
                    if (m.ItemShopId != 0) p.Stock[m.ItemShopId] = p.Stock.GetValueOrDefault(m.ItemShopId) + m.ItemShopCount;
                    if (m.AnimalId != 0) AddCard(p, m.AnimalId);
                    p.Mail.Remove(m);
                    accepted++;
                }
                return new AcceptUserMessageResponse.Builder { Status = accepted > 0 ? 1 : 0, UserInfo = Info(p), Heart = Heart(p) }.Build();
            },
            ["StartGame"] = (p, a) =>
            {
                StartGameRequest r = StartGameRequest.ParseFrom(a);
                Refresh(p);
                Heart(p);
                if (p.Hearts <= 0) throw new RpcError(NotEnough);
                int gold = p.Gold, friendPoint = p.FriendPoint;
                Dictionary<int, int> stock = new Dictionary<int, int>(p.Stock);
                Dictionary<BuffType, BuffItem> buffs = new Dictionary<BuffType, BuffItem>();
                foreach (int id in r.ItemIdList.Distinct())
                {
                    JsonNode item = ById("items", id);
                    if (item == null || id > C("startItems")) throw new RpcError(Invalid);
                    if (stock.GetValueOrDefault(id) > 0) stock[id]--;
                    else if (I(item, "payType") == (int)PayType.GOLD) Spend(ref gold, ItemPrice(item));
                    else if (I(item, "payType") == (int)PayType.FRIEND_POINT) Spend(ref friendPoint, ItemPrice(item));
                    else throw new RpcError(NotEnough);
                    // The lucky pack gives the four buffs of the first items.
                    foreach (JsonNode it in I(item, "buff") == (int)BuffType.BT_All ? List("items").Where(e => I(e, "buff") < (int)BuffType.BT_All) : new[] { item })
                        buffs[(BuffType)I(it, "buff")] = new BuffItem.Builder { BuffType = (BuffType)I(it, "buff"), Value1 = I(it, "v1"), Value2 = I(it, "v2") }.Build();
                }
                p.Gold = gold;
                p.FriendPoint = friendPoint;
                p.Stock = stock;
                if (p.Hearts >= C("heartMax")) p.HeartTime = Now;
                p.Hearts--;
                p.FreeSpin = Math.Min(C("freeSpinGames"), p.FreeSpin + 1);
                p.Games++;
                p.DayGames = p.PlayDay == Today ? p.DayGames + 1 : 1;
                p.PlayDay = Today;
                JsonNode game = cat["game"];
                JsonNode[] push = List("pushItems").Select(id => ById("items", id.GetValue<int>())).ToArray();
                StartGameResponse.Builder b = new StartGameResponse.Builder
                {
                    GameTime = I(game, "gameTime"), ComboInterval = I(game, "comboInterval"), MinSlotCount = I(game, "minSlotCount"),
                    MinLittleEnergyNum = I(game, "minLittleEnergyNum"), MaxLittleEnergyNum = I(game, "maxLittleEnergyNum"), MinBigEnergyNum = I(game, "minBigEnergyNum"),
                    MinLittleCherryNum = I(game, "minLittleCherryNum"), MaxLittleCherryNum = I(game, "maxLittleCherryNum"), MinBigCherryNum = I(game, "minBigCherryNum"),
                    FeverStartNum = I(game, "feverStartNum"), FeverKeepTime = I(game, "feverKeepTime"), MagicNum = I(game, "magicNum"),
                    Heart = Heart(p), ShopItem = Item(p, push[random.Next(push.Length)]), ShopItem2 = Item(p, ById("items", C("timeoutItem"))),
                    ScoreOffset = p.Level * 10, DailyGame = p.DayGames,
                };
                foreach (BuffItem buff in buffs.Values) b.BuffItemList.Add(buff);
                foreach (Card c in Equipped(p)) b.PlayerHeroList.Add(new PlayerHero.Builder { ResouceName = (string)c.A["res"], Power = CardPower(c), Skill = SkillOf(c.A) }.Build());
                // A new player's first game (exp 0) is the guided one: no friend lends a hero there.
                Player[] friends = p.Friends.Where(byFacebook.ContainsKey).Select(id => byFacebook[id]).ToArray();
                if (friends.Length > 0 && p.Exp > 0)
                {
                    Player f = friends[random.Next(friends.Length)];
                    Card best = Best(f);
                    b.FriendHero = new FriendHero.Builder
                    {
                        Hero = new PlayerHero.Builder { ResouceName = (string)best.A["res"], Power = CardPower(best), Skill = SkillOf(best.A) }.Build(),
                        FacebookId = f.FacebookId, NickName = f.NickName,
                    }.Build();
                }
                return b.Build();
            },
            // In-game boosters are paid with diamonds.
            ["IngameBuyItem"] = (p, a) =>
            {
                JsonNode item = ById("items", IngameBuyItemRequest.ParseFrom(a).ItemId);
                if (item == null || I(item, "payType") != (int)PayType.RMB) throw new RpcError(Invalid);
                Spend(ref p.Rmb, ItemPrice(item));
                return new IngameBuyItemResponse.Builder
                {
                    BuffItem = new BuffItem.Builder { BuffType = (BuffType)I(item, "buff"), Value1 = I(item, "v1"), Value2 = I(item, "v2") }.Build(), Rmb = p.Rmb,
                }.Build();
            },
            // The score earns a level bonus of 1% a level; exp and gold are added and the level follows the levels table.
            // Each boss position (ending in 3, 6 or 9) reached for the first time gives a monster card, and each
            // position ending in 3, 6, 9 or 0 reached for the first time the gold the result shows for it
            // (PGameManager.MonsterReward: 1000 at one ending in 0, else 500).
            ["StageClear"] = (p, a) =>
            {
                StageClearRequest r = StageClearRequest.ParseFrom(a);
                Refresh(p);
                int bonus = r.Score * p.Level / 100, total = r.Score + bonus, exp = 20 + total / 500;
                int gold = Math.Max(0, r.Gold);
                StageClearResponse.Builder b = new StageClearResponse.Builder
                {
                    Score = r.Score, LevelBonus = bonus, ExpGet = exp, GoldGet = gold, IsOpenPackage = 0,
                    IsShowLike = p.Liked ? 0 : 1, IsFiveStar = !p.Rated && p.Games == 3 ? 1 : 0,
                };
                JsonArray pool = List("lotto").First(l => I(l, "type") == 1)["animals"].AsArray();
                for (int pos = Math.Max(0, p.LastMonsterSeq) + 1; pos <= r.LastMonsterSeq; pos++)
                    if (pos % 10 == 0)
                        p.Gold += 1000;
                    else if (pos % 10 == 3 || pos % 10 == 6 || pos % 10 == 9)
                    {
                        p.Gold += 500;
                        if (p.Cards.Count < C("bagSize"))
                            b.PlayerAnimalList.Add(ToPlayerAnimal(p, AddCard(p, pool[random.Next(pool.Count)].GetValue<int>())));
                    }
                p.LastMonsterSeq = Math.Max(p.LastMonsterSeq, r.LastMonsterSeq);
                p.HighScore = Math.Max(p.HighScore, total);
                p.WeekScore = Math.Max(p.WeekScore, total);
                p.Gold += gold;
                AddExp(p, exp);
                if (p.Level >= C("missionLevel") && !p.MissionClaimed && Equipped(p).Any(c => (string)c.A["res"] == p.MissionRes))
                    p.MissionNum = Math.Min(p.MissionTarget, p.MissionNum + (p.MissionId == 1 ? 1 : p.MissionId == 3 ? Math.Max(0, r.LastMonsterSeq) : gold));
                b.Mission = Mission(p);
                b.UserInfo = Info(p);
                b.Heart = Heart(p);
                return b.Build();
            },
            // Type 0 claims the finished daily mission, type 1 spins again for a diamond; the offset multiplies the prize.
            ["LottoOffset"] = (p, a) =>
            {
                LottoOffsetRequest r = LottoOffsetRequest.ParseFrom(a);
                Refresh(p);
                JsonArray offsets = cat["luckyOffsets"].AsArray();
                int offset = offsets[random.Next(offsets.Count)].GetValue<int>();
                if (r.Type == 0)
                {
                    if (p.MissionClaimed || p.MissionNum < p.MissionTarget) throw new RpcError(Invalid);
                    p.MissionClaimed = true;
                    p.LuckyLast = (C("luckyBase") + C("luckyPerLevel") * p.Level) * offset;
                }
                else
                {
                    if (p.LuckyLast == 0) throw new RpcError(Invalid);
                    Spend(ref p.Rmb, 1);
                    p.LuckyLast *= offset;
                }
                p.Gold += p.LuckyLast;
                return new LottoOffsetResponse.Builder { Offset = offset, Gold = p.Gold, Rmb = p.Rmb }.Build();
            },
            ["ShareGoldLucky"] = (p, a) =>
            {
                p.FriendPoint += I(cat["rewards"], "shareLuckyFriendPoint");
                return new ShareGoldLuckyResponse.Builder { FriendPoint = p.FriendPoint }.Build();
            },
            ["LottoItem"] = (p, a) => new LottoItemResponse.Builder
            {
                Free = p.FreeSpin >= C("freeSpinGames") ? 1 : 0, PriceItem = new ShopPriceItem.Builder { Id = 0, Count = 1, Price = C("itemSpinPrice"), IsActivity = 0 }.Build(),
            }.Build(),
            // Type 0 is the free spin earned by playing, type 1 costs diamonds; the prize is friend points or item stock.
            ["LottoItemShop"] = (p, a) =>
            {
                LottoItemShopRequest r = LottoItemShopRequest.ParseFrom(a);
                if (r.Type == 0)
                {
                    if (p.FreeSpin < C("freeSpinGames")) throw new RpcError(NotEnough);
                    p.FreeSpin = 0;
                }
                else Spend(ref p.Rmb, C("itemSpinPrice"));
                string[] prizes = cat["itemSpin"].AsObject().Select(kv => kv.Key).ToArray();
                string prize = prizes[random.Next(prizes.Length)];
                int item = cat["itemSpin"][prize][0].GetValue<int>(), count = cat["itemSpin"][prize][1].GetValue<int>();
                if (item == 0) p.FriendPoint += count;
                else p.Stock[item] = p.Stock.GetValueOrDefault(item) + count;
                LottoItemShopResponse.Builder b = new LottoItemShopResponse.Builder { Status = 1, LottoItem = (LottoItem)int.Parse(prize), Rmb = p.Rmb };
                foreach (JsonNode it in List("items").Take(C("startItems"))) b.ShopItemList.Add(Item(p, it));
                return b.Build();
            },
            ["GetShopList"] = (p, a) =>
            {
                GetShopListResponse.Builder b = new GetShopListResponse.Builder { PackageAnimalCount = p.Cards.Count };
                foreach (JsonNode it in List("items").Take(C("startItems"))) b.ShopItemList.Add(Item(p, it));
                return b.Build();
            },
            // Real money: the receipt cannot be verified here, as the store's verification would refuse it, so no diamonds are given.
            ["IABPre"] = (p, a) =>
            {
                IABPreRequest.ParseFrom(a);
                p.Payload = Guid.NewGuid().ToString("N");
                return new IABPreResponse.Builder { DeveloperPayload = p.Payload }.Build();
            },
            ["IABProduct"] = (p, a) =>
            {
                IABProductRequest r = IABProductRequest.ParseFrom(a);
                return new IABProductResponse.Builder { Rmb = p.Rmb, Result = IABResult.IAB_Failed, OrderId = r.OrderId, UmRmb = 0 }.Build();
            },
            ["PayDiamondShop"] = (p, a) =>
            {
                PayDiamondShopRequest r = PayDiamondShopRequest.ParseFrom(a);
                return new PayDiamondShopResponse.Builder { Result = IPAResult.Failed, Data = r.Data, UmRmb = 0, Diamond = p.Rmb }.Build();
            },
            ["FiveStar"] = (p, a) =>
            {
                if (!p.Rated) p.Gold += I(cat["rewards"], "fiveStarGold");
                p.Rated = true;
                return new FiveStarResponse.Builder { Gold = p.Gold }.Build();
            },
            ["LikeGame"] = (p, a) =>
            {
                if (!p.Liked) p.Gold += I(cat["rewards"], "likeGold");
                p.Liked = true;
                return new LikeGameResponse.Builder { Gold = p.Gold }.Build();
            },
            ["ShareBoss"] = (p, a) =>
            {
                if (p.SharedBoss.Add(ShareBossRequest.ParseFrom(a).MonsterPosition)) p.Gold += I(cat["rewards"], "shareBossGold");
                return new ShareBossResponse.Builder { Gold = p.Gold }.Build();
            },
            ["ShareRankUp"] = (p, a) =>
            {
                p.FriendPoint += I(cat["rewards"], "shareRankUpFriendPoint") * Math.Max(1, ShareRankUpRequest.ParseFrom(a).Num);
                return new ShareRankUpResponse.Builder { FriendPoint = p.FriendPoint }.Build();
            },
            ["BatchInvite"] = (p, a) =>
            {
                int num = BatchInviteRequest.ParseFrom(a).InviteNum;
                if (p.BatchDay != Today) p.FriendPoint += I(cat["rewards"], "batchInviteFriendPoint") * Math.Max(0, num);
                p.BatchDay = Today;
                return new BatchInviteResponse.Builder { FriendPoint = p.FriendPoint }.Build();
            },
            ["InviteList"] = (p, a) =>
            {
                InviteListRequest r = InviteListRequest.ParseFrom(a);
                InviteListResponse.Builder b = new InviteListResponse.Builder { InviteNum = p.InviteNum };
                foreach (string id in r.FriendsIDsList.Where(id => !p.Invited.Contains(id))) b.FriendsIDsList.Add(id);
                foreach (JsonNode reward in List("inviteRewards")) b.AnimalsList.Add(ToAnimal(ById("animals", I(reward, "animal"))));
                return b.Build();
            },
            // A new invitation gives gold, or the monster of a reached milestone (10, 30, 50); a repeated one, or one of a friend
            // another player has already invited, gives nothing.
            ["Invite"] = (p, a) =>
            {
                InviteRequest r = InviteRequest.ParseFrom(a);
                if (!p.Invited.Add(r.FriendsID) | !invitedByAnyone.Add(r.FriendsID)) return new InviteResponse.Builder { Status = Status.SUCCEED }.Build();
                p.InviteNum++;
                JsonNode reward = List("inviteRewards").FirstOrDefault(e => I(e, "num") == p.InviteNum);
                if (reward == null)
                {
                    p.Gold += C("inviteGold");
                    return new InviteResponse.Builder { Status = Status.FAIL_WITH_GOLD }.Build();
                }
                AddCard(p, I(reward, "animal"));
                return new InviteResponse.Builder { Status = Status.GIVE_ANIMAL, Animal = ToAnimal(ById("animals", I(reward, "animal"))) }.Build();
            },
            // Gold per monster by the main monster's level band; the double option costs diamonds from level 20 on.
            ["FusionAnimal"] = (p, a) =>
            {
                FusionAnimalRequest r = FusionAnimalRequest.ParseFrom(a);
                Card main = CardOf(p, r.MainAnimalId);
                List<Card> others = r.OthersList.Distinct().Select(id => CardOf(p, id)).ToList();
                int[] rankExp = main == null ? null : RankExp(main.A);
                bool valid = main != null && others.Count > 0 && others.Count <= 6 && CardLevel(main) < rankExp.Length
                    && others.All(c => c != null && c != main && !p.Slots.Contains(c.Id));
                int level = valid ? CardLevel(main) : 0;
                int cost = others.Count * new[] { 10, 40, 100, 180, 300 }[Math.Min(level / 10, 4)];
                int diamonds = r.IsDouble == 0 || level < 20 ? 0 : level < 30 ? 1 : level < 40 ? 5 : 20;
                if (!valid || p.Gold < cost || p.Rmb < diamonds) return new FusionAnimalResponse.Builder { Status = 0, Gold = p.Gold }.Build();
                p.Gold -= cost;
                p.Rmb -= diamonds;
                int gain = others.Sum(c => I(c.A, "backExp") + c.Exp / 10) * (r.IsDouble != 0 ? 2 : 1);
                main.Exp = Math.Min(rankExp[rankExp.Length - 1], main.Exp + gain);
                p.Cards.RemoveAll(others.Contains);
                return new FusionAnimalResponse.Builder { Status = 1, Gold = p.Gold }.Build();
            },
            // Status 2: sold; 1: an equipped monster was picked; 0: unknown monster.
            ["RecycleAnimal"] = (p, a) =>
            {
                List<Card> sold = RecycleAnimalRequest.ParseFrom(a).PlayerAnimalIdsList.Distinct().Select(id => CardOf(p, id)).ToList();
                int status = sold.Count == 0 || sold.Contains(null) ? 0 : sold.Any(c => p.Slots.Contains(c.Id)) ? 1 : 2;
                if (status == 2)
                {
                    p.Gold += sold.Sum(c => I(c.A, "sellGold") * CardLevel(c));
                    p.Cards.RemoveAll(sold.Contains);
                }
                return new RecycleAnimalResponse.Builder { Status = status, Gold = p.Gold }.Build();
            },
            ["LottoPage"] = (p, a) =>
            {
                LottoPageResponse.Builder b = new LottoPageResponse.Builder();
                foreach (JsonNode l in List("lotto"))
                {
                    LottoPageInfo.Builder info = new LottoPageInfo.Builder { Type = I(l, "type"), OneTimePrice = I(l, "one"), FiveTimePrice = I(l, "five"), OneTimeIssale = 0, FiveTimeIssale = 0 };
                    foreach (JsonNode id in l["animals"].AsArray()) info.AnimalsList.Add(ToAnimal(ById("animals", id.GetValue<int>())));
                    b.InfosList.Add(info.Build());
                }
                return b.Build();
            },
            // Type 1 pays gold, type 2 diamonds. Status 1: drawn (RestGold is the balance paid from); 2: storehouse full; 0: bad request.
            ["LottoAnimal"] = (p, a) =>
            {
                LottoAnimalRequest r = LottoAnimalRequest.ParseFrom(a);
                JsonNode l = List("lotto").FirstOrDefault(e => I(e, "type") == r.Type);
                if (l == null || (r.Count != 1 && r.Count != 5)) return new LottoAnimalResponse.Builder { Status = 0 }.Build();
                if (p.Cards.Count + r.Count > C("bagSize")) return new LottoAnimalResponse.Builder { Status = 2 }.Build();
                int price = I(l, r.Count == 1 ? "one" : "five");
                if (r.Type == 1) Spend(ref p.Gold, price); else Spend(ref p.Rmb, price);
                LottoAnimalResponse.Builder b = new LottoAnimalResponse.Builder { Status = 1, RestGold = r.Type == 1 ? p.Gold : p.Rmb };
                JsonArray pool = l["animals"].AsArray();
                for (int i = 0; i < r.Count; i++) b.LottoAnimalsList.Add(ToAnimal(AddCard(p, pool[random.Next(pool.Count)].GetValue<int>()).A));
                return b.Build();
            },
        };
    }
}
