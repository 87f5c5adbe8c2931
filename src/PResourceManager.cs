/*
 * Holds game data read once from text-format protocol buffer assets under Resources (skill props,
 * monsters, effect sounds, share messages, game action messages) and caches textures fetched by
 * URL. The singleton's Init runs each loader in turn and creates a helper GameObject whose
 * coroutines do the downloading. Each loader catches its own exceptions, so a bad asset leaves
 * only its own table empty or partial. Textures are keyed by the MD5 of their URL: TextureByUrl
 * answers from the memory cache, or else parks the callback in a pending map and asks the helper
 * to load. The helper hands the result back through PushResource, which fills the cache, writes a
 * PNG copy under the persistent data path and releases the waiters; rank and monster lists are
 * filled from outside through the Add methods.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;

using com.bravarex.pmg.proto.client;
using Google.ProtocolBuffers;

/// <summary>
/// Pairs a server monster record with the local asset entry that has the same resource name; the
/// local part stays null when no asset entry matches.
/// </summary>
public class Monsterdata
{
	public Monster mostermaininfo;	
	public LocalMonsterInfo mosterlocalinfo;
}

public class PResourceManager : PManagerBase
{
	/// <summary>
	/// IsSoundImportant treats a table type of 1, the value of ES_IMPORTANT, as important; every
	/// other type counts as normal.
	/// </summary>
	public enum EffectSoundType
	{
		ES_NORMAL = 0,
		ES_IMPORTANT,
	}
	private static PResourceManager _instance = null;
	
	/// <summary>
	/// Component on the GameObject created in Init; it runs the load coroutines and reports back
	/// through PushResource.
	/// </summary>
	private PResourceManagerHelper _helper = null;
	//texture
	private Dictionary<string, Texture> _resoureMap = new Dictionary<string, Texture>();
	/// <summary>
	/// Sent as the id query value of every share picture URL that ShareMessagePictureLinkUrl
	/// builds.
	/// </summary>
	private static string _fbShareTag = "0";
	
	public delegate void LoadTextureDelegate(Texture texture);
	
	/// <summary>
	/// Callbacks waiting on a URL that is still loading, keyed by the URL's MD5. An entry lives
	/// from the first request until PushResource removes it, so later requests for the same URL
	/// join the multicast delegate instead of starting a second download.
	/// </summary>
	private Dictionary<string, LoadTextureDelegate> _processMap = new Dictionary<string, LoadTextureDelegate>();
	/// <summary>
	/// Filled by AddMonsterInfo in call order; MonsterDataByPosition reads it with a 1-based index.
	/// </summary>
	public List<Monsterdata> _monsterList = new List<Monsterdata>();
	//本地resource读取表内容
	private Dictionary<string, LocalMonsterInfo> _localMonsterInfoMap = new Dictionary<string,LocalMonsterInfo>();

	public List<LocalSkillPropInfo> _skillPropList = new List<LocalSkillPropInfo>();

	/// <summary>
	/// Keyed by level and filled by AddSysRankListInfo; the exp helpers in the role manager read
	/// thresholds from here.
	/// </summary>
	private Dictionary<int, SysRankListItem> _sysRankListItem = new Dictionary<int,SysRankListItem>();

	private List<AnimalRank> _animalRankList = new List<AnimalRank>();
	//[MsgID][SMType]
	private Dictionary<PConfig.EShareMessageType, PConfig.ShareMessage> _shareMessageMap = new Dictionary<PConfig.EShareMessageType, PConfig.ShareMessage>(); 
	//[EGameActionType;Index]
	private Dictionary<string, PConfig.GameActionMessage> _gameActionMessageMap = new Dictionary<string, PConfig.GameActionMessage>();
	
	private Dictionary<PConfig.EGameActionType, PConfig.GameActionObject> _gameActionObjectMap = new Dictionary<PConfig.EGameActionType, PConfig.GameActionObject>();
	
	/// <summary>
	/// Maps an effect sound name to its type from the EffectSoundArray asset; a later entry with
	/// the same name overwrites an earlier one.
	/// </summary>
	public Dictionary<string, int> EffectSountTable = new Dictionary<string, int>();
	
	/// <summary>
	/// Cleared and refilled by the helper's announcement coroutine each time an announcement
	/// download finishes.
	/// </summary>
	public List<LocalAnnouncementInfo> AnnouncementTable = new List<LocalAnnouncementInfo>();

	private PResourceManager()
	{
	}
	
	/// <summary>
	/// The first access creates the instance and runs Init, which reads all local assets; later
	/// accesses return the same object.
	/// </summary>
	public static PResourceManager Instance
	{
		get {
			if (_instance == null)
			{
				_instance = new PResourceManager();
				_instance.Init();
			}
			return _instance;
		}
	}
	
	public static string FbShareTag
	{
		set { _fbShareTag = value;}
		get { return _fbShareTag;}
	}

	/// <summary>
	/// Puts the current language at the front of a sprite name. If the text before the first
	/// underscore is a known language, it is replaced; otherwise the language and an underscore are
	/// prefixed. With current language A and B in the language map, B_icon gives A_icon and btn_ok
	/// gives A_btn_ok. A name without an underscore is logged and returned unchanged.
	/// </summary>
	public static string SpriteNameByLanguage(string spriteName)
	{
		int position = spriteName.IndexOf("_");
		if (position == -1)
		{
			Log.Error("{0} has no '_', please checked it!", spriteName);
			return spriteName;
		}

		string language = PLanguageManager.Instance.Language;
		string temp = spriteName.Substring(0, position);
		if (PLanguageManager.LanguageInMap(temp))
		{
			return language + spriteName.Substring(position);
		}

		return language + "_" + spriteName;
	}
	
	private void Init()
	{
		_resoureMap.Clear();
		
		// The helper must exist before TextureByUrl or LoadAnnouncement is used, since both
		// forward their work to it.
		GameObject helper = new GameObject("ResourceManagerHelper");
		_helper = helper.AddComponent<PResourceManagerHelper>();

		Log.Info("write path --" + Application.persistentDataPath);
		Log.Info("read local file begin 1..." + PUtils.RealTime());
		//info-skill
		LoadLocalSkillPropInfo();
		Log.Info("read local file begin 2..." + PUtils.RealTime());
		//proto-monster
		LoadLocalProtoMonsterInfo();
		Log.Info("read local file begin 3..." + PUtils.RealTime());
		//EffectSoundArray
		LoadLocalEffectSoundInfo();
		//Share MessageID
		Log.Info("read local file begin 4..." + PUtils.RealTime());
		LoadShareMessage();
		//Facebook Action Message
		Log.Info("read local file begin 5..." + PUtils.RealTime());
		LoadGameActionMessage();
		Log.Info("read local file over .. " + PUtils.RealTime());
	}
	
	/// <summary>
	/// On a cache hit the callback runs at once, and a null callback is skipped. Otherwise the
	/// callback waits in the pending map and runs when the helper finishes, which can be a later
	/// frame.
	/// </summary>
	public void TextureByUrl(string url, LoadTextureDelegate resourceDelegate)
	{
		string key = PUtils.MD5(url);
		if (_resoureMap.ContainsKey(key))
		{
			if (resourceDelegate != null)
			{
				resourceDelegate(_resoureMap[key]);
			}
		}
		else
		{
			LoadResource(url, resourceDelegate);
		}
	}
	
	/// <summary>
	/// Checks only the memory cache, not the PNG copy on disk.
	/// </summary>
	public bool IsContainsByUrl(string url)
	{
		string key = PUtils.MD5(url);
		return _resoureMap.ContainsKey(key);
	}
	
	public void ClearResource(string url)
	{
		// Removes the texture from memory and deletes its cached PNG, so the next request for the
		// URL goes back to the network; file errors are ignored.
		string key = PUtils.MD5(url);
		if (_resoureMap.ContainsKey(key))
		{
			_resoureMap.Remove(key);
		}
		
		try
		{
			string path = Application.persistentDataPath + "/" + key + ".png";
			if (File.Exists(path))
			{
				File.Delete(path);
			}
		}
		catch (Exception)
		{
		}
	}
	//private functions
	private void LoadResource(string url, LoadTextureDelegate resourceDelegate)
	{
		// The first request for a key creates the pending entry and starts one helper coroutine;
		// later requests for that key only add their callback to it.
		string key = PUtils.MD5(url);
		
		if (_processMap.ContainsKey(key))
		{
			_processMap[key] += resourceDelegate;
		}
		else
		{
			LoadTextureDelegate myDelegate = new LoadTextureDelegate(resourceDelegate);
			_processMap.Add(key, myDelegate);
			_helper.LoadResource(url);
		}
	}
	 
	//直接推进来
	public void PushResource(string url, Texture2D texture)
	{
		// Called by the helper when a load ends. On success the texture is cached, every waiting
		// callback runs with it, and a PNG copy is written if none exists yet. On a null texture
		// only an error is logged, and the waiting callbacks are not called. The pending entry is
		// removed in both cases, so a later request can try again.
		string key = PUtils.MD5(url);
		string path = Application.persistentDataPath + "/" + key + ".png";
		if (texture != null)
		{
			_resoureMap.Add(key, texture);
			if (_processMap.ContainsKey(key))
			{
				_processMap[key](texture);
			}
			if (!System.IO.File.Exists(path))
			{
				File.WriteAllBytes(path, texture.EncodeToPNG());
			}
		}
		else
		{
			Log.Error("Loading resource (url:{0}) error!", url);
		}
		_processMap.Remove(key);
	}

	/// <summary>
	/// Message keys join the action type name and the index with a semicolon, so type X with index
	/// 2 becomes "X;2", the same key GameActionMessageByTypeAndIndex builds. The message asset
	/// depends on the current language, while the object asset is shared. A duplicate key makes Add
	/// throw, which ends loading; any remaining entries and the object table then stay unloaded.
	/// </summary>
	private void LoadGameActionMessage()
	{
		try
		{
			TextAsset textAsset = Resources.Load("GameAction_" + PLanguageManager.Instance.Language) as TextAsset;
			PConfig.GameActionMessageArray.Builder builder = PConfig.GameActionMessageArray.CreateBuilder();
			TextFormat.Merge(textAsset.text, builder);
			foreach (PConfig.GameActionMessage message in builder.GameActionArrayList)
			{
				string key = message.GameActionType.ToString() + ";" + message.Index;
				_gameActionMessageMap.Add(key, message);
			}
			
			textAsset = Resources.Load("GameActionObject") as TextAsset;
			PConfig.GameActionObjectMessageArray.Builder objectBuilder = PConfig.GameActionObjectMessageArray.CreateBuilder();
			TextFormat.Merge(textAsset.text, objectBuilder);
			foreach (PConfig.GameActionObject actionObject in objectBuilder.GameActionObjectArrayList)
			{
				_gameActionObjectMap.Add(actionObject.GameActionType, actionObject);
			}
		}
		catch(Exception e)
		{
			Log.Error("Load Game Action Message Error : {0}", e.Message);
		}
	}
	
	public PConfig.GameActionObject GameActionObjectByType(PConfig.EGameActionType actionType)
	{
		if (_gameActionObjectMap.ContainsKey(actionType))
		{
			return _gameActionObjectMap[actionType];
		}
		Log.Error("GameActionObject By Type : {0} not find!",actionType);
		return null;
	}
	
	public PConfig.GameActionMessage GameActionMessageByTypeAndIndex(PConfig.EGameActionType actionType,string index)
	{
		string key = actionType.ToString() + ";" + index;
		if (_gameActionMessageMap.ContainsKey(key))
		{
			return _gameActionMessageMap[key];
		}
		Log.Error("GameAction Message By Type : {0} index : {1} not find!", actionType, index);
		return null;
	}
	
	/// <summary>
	/// Fills the share message map for the current language, keyed by message id; a duplicate id
	/// throws and stops the loop, and the catch below handles it.
	/// </summary>
	private void LoadShareMessage()
	{
		try
		{
			TextAsset textAsset = Resources.Load("ShareMessage_" + PLanguageManager.Instance.Language) as TextAsset;
			PConfig.ShareMessageArray.Builder builder = PConfig.ShareMessageArray.CreateBuilder();
			TextFormat.Merge(textAsset.text, builder);
			foreach(PConfig.ShareMessage message in builder.ShareArrayList)
			{
				_shareMessageMap.Add(message.Id, message);
			}
		}
		catch (Exception eror)
		{
			Log.Error("Load Share Message Error : {0}", eror.Message);
		}
	}
	
	public PConfig.ShareMessage ShareMessageByType(PConfig.EShareMessageType type)
	{
		if (_shareMessageMap.ContainsKey(type))
		{
			return _shareMessageMap[type];
		}
		Log.Error("Share Message don't Find Message By Type : {0}", type);
		return null;
	}
	
	/// <summary>
	/// Appends the share tag as an id query value, then fills {0}-style placeholders from values.
	/// For example, picture URL "p{0}.png" with tag 7 and value 3 gives "p3.png?id=7". A malformed
	/// format, or one that needs more values than were given, returns the tagged URL unformatted.
	/// </summary>
	public static string ShareMessagePictureLinkUrl(PConfig.ShareMessage shareMessage,params object[] values)
	{
		string str = shareMessage.PictureUrl + "?id=" + FbShareTag;
		try
		{
			return string.Format(str, values);
		}
		catch (FormatException)
		{
			Log.Error("ShareMessagePictureLinkUrl FormatException");
			return str;
		}
	}
	
	/// <summary>
	/// Uses the same formatting fallback as the picture URL, applied to the link name and without a
	/// tag.
	/// </summary>
	public static string ShareMessageLinkName(PConfig.ShareMessage shareMessage, params object[] values)
	{
		try
		{
			return string.Format(shareMessage.LinkName, values);
		}
		catch(FormatException)
		{
			Log.Error("ShareMessageLinkName FormatException");
			return shareMessage.LinkName;
		}
	}
	
	/// <summary>
	/// Appends the entries in asset order; it runs once from Init, so the list is not cleared
	/// first.
	/// </summary>
	private void LoadLocalSkillPropInfo()
	{
		try
		{
			TextAsset textAsset = Resources.Load ("SkillProp") as TextAsset;
			LoacalSkillPropInfoArray.Builder builder = LoacalSkillPropInfoArray.CreateBuilder();
			TextFormat.Merge(textAsset.text, builder);
			
			foreach (LocalSkillPropInfo item in builder.SkillPropInfoList)
			{
				_skillPropList.Add(item);
			}
		}
		catch (Exception error)
		{
			Log.Error(error.Message);
		}
	}
	
	/// <summary>
	/// Indexes monster asset entries by resource name, and a repeated name keeps the last entry.
	/// AddMonsterInfo depends on this map being filled before server monsters are added.
	/// </summary>
	private void LoadLocalProtoMonsterInfo()
	{
		try
		{
			Log.Info("read local file begin 11..." + PUtils.RealTime());
			TextAsset textAsset = Resources.Load ("MonsterArray") as TextAsset;
			LocalMonsterInfoArray.Builder builder = LocalMonsterInfoArray.CreateBuilder();
			Log.Info("read local file begin 12..." + PUtils.RealTime());
			TextFormat.Merge(textAsset.text, builder);
			Log.Info("read local file begin 13..." + PUtils.RealTime());
			foreach (LocalMonsterInfo item in builder.MonsterArrayList)
			{
				_localMonsterInfoMap[item.ResourceName] = item;
			}
		}
		catch (Exception error)
		{
			Log.Error(error.Message);
		}
	}

	//Monsterdata
	public Monsterdata MonsterDataByPosition(int index)
	{
		// The position is 1-based, so index 1 returns the first added monster. An out-of-range
		// index is caught and logged, and null is returned.
		Monsterdata temp = null;
		try
		{
			temp = _monsterList[index - 1];
		}
		catch (Exception error)
		{
			Log.Error("MonsterDataByPosition : {0} Error : {1}",index, error.Message);
		}
		return temp;
	}
	
	public int MonsterCount()
	{
		return _monsterList.Count;
	}
	
	/// <summary>
	/// Null input is ignored. The local info is looked up once, when the monster is added, and
	/// stays null in the record if its name is not in the map.
	/// </summary>
	public void AddMonsterInfo(Monster monster)
	{
		if (monster == null)
		{
			return ;
		}
		Monsterdata data = new Monsterdata();
		data.mostermaininfo = monster;
		if (_localMonsterInfoMap.ContainsKey(monster.ResourceName))
		{
			data.mosterlocalinfo = _localMonsterInfoMap[monster.ResourceName];
		}
		_monsterList.Add(data);
	}
	
	public LocalMonsterInfo GetLocalMonsterInfoByKey(string resourcename)
	{
		LocalMonsterInfo temp = null;
		_localMonsterInfoMap.TryGetValue(resourcename, out temp);
		return temp;
	}
	
	public int SysRankListCount()
	{
		return _sysRankListItem.Count;
	}
	
	/// <summary>
	/// Returns null and logs when no item has that level.
	/// </summary>
	public SysRankListItem SysRankListItemByLevel(int level)
	{
		SysRankListItem temp = null;
		if (_sysRankListItem.TryGetValue(level, out temp))
		{
			temp = _sysRankListItem[level];
		}
		else
		{
			Log.Error("This Level {0} SysRankListItem no find!", level);
		}
		return temp;
	}
	
	public int AnimalRankListCount()
	{
		return _animalRankList.Count;
	}
	
	public void AddSysRankListInfo(SysRankListItem item)
	{
		if (item == null)
		{
			return ;
		}
		// Keyed by the item's level; adding a second item with the same level throws from
		// Dictionary.Add.
		_sysRankListItem.Add(item.Level, item);
	}
	
	public void AddAnimalRankListInfo(AnimalRank item)
	{
		if (item == null)
		{
			return ;
		}
		
		_animalRankList.Add(item);
	}
	
	/// <summary>
	/// A linear scan that returns the first entry with the given quality, or null.
	/// </summary>
	public AnimalRank GetAnimalRankByQuality(int quality)
	{
		for (int i = 0; i < _animalRankList.Count; i++)
		{
			if (_animalRankList[i].Quality == quality)
			{
				return _animalRankList[i];
			}
		}
		return null;
	}
	
	/// <summary>
	/// Returns the 1-based tier whose exp band holds currentExp: with item exps 100 and 200, exp 50
	/// gives 1 and exp 100 or 150 gives 2. Exp of zero or below, exp past the last item, or an
	/// unknown quality gives 0.
	/// </summary>
	public int GetAnimalFusionedLevel(int currentExp, int currentQuality) 
	{
		AnimalRank rank = GetAnimalRankByQuality(currentQuality);
		if (rank != null)
		{
			for (int i = 0; i < rank.ItemCount; i++)
			{
				if (i > 0)
				{
					if (currentExp >= rank.GetItem(i - 1).Exp && currentExp < rank.GetItem(i).Exp)
					{
						return i + 1;
					}
				}
				else
				{
					if (currentExp < rank.GetItem(i).Exp && currentExp > 0)
					{
						return i + 1; 
					}
				}
			}
		}
		return 0;
	}
	
	/// <summary>
	/// Clears the table before filling it.
	/// </summary>
	private void LoadLocalEffectSoundInfo()
	{	
		try
		{
			EffectSountTable.Clear();
			TextAsset textAsset = Resources.Load ("EffectSoundArray") as TextAsset;
			LocalEffectSoundInfoArray.Builder builder = LocalEffectSoundInfoArray.CreateBuilder();
			TextFormat.Merge(textAsset.text, builder);
			
			foreach (LocalEffectSoundInfo item in builder.EffectSoundArrayList)
			{
				EffectSountTable[item.Name] = item.Type;
			}
		}
		catch (Exception error)
		{
			Log.Error(error.Message);
		}
	}

	/// <summary>
	/// Null, empty and unknown names all count as not important.
	/// </summary>
	public bool IsSoundImportant(string name)
	{
		if (name == null)
		{
			return false;
		}
		if (name == string.Empty)
		{
			return false;
		}
		
		int temp = 0;
		if (EffectSountTable.TryGetValue(name, out temp))
		{
			return (temp == 1);
		}
		return false;
	}

	//公告
	public void LoadAnnouncement(string url)
	{
		// When the helper's download finishes, the announcement table is rebuilt and the login
		// panel opens.
		_helper.LoadAnnouncementResource(url);
	}

	public void StopLoadAnnouncement()
	{
		_helper.StopAnnouncementResource();
	}
}
