/*
 * Loads the text table and UI font for the current language and formats localized strings by key.
 * The language code comes from the saved game config, with en used when it is empty. Init and
 * SetLanguageByIndex both reload the text dictionary first and the font second. A missing key or a
 * bad format string returns the key itself instead of throwing.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using PConfig;

public class PLanguageManager : PManagerBase
{
    // 最终流程是 先修改 playerpref 中 的 值  然后 进行 资源文件的修改就 ok了  这样下次启动依然
    // 显示是的是填写的语言
    public string[] languages = new string[] {"hk", "en"};
    private TextAsset _textObject;

    #region SingleInstance
    private PLanguageManager()
    {
    }

    private static PLanguageManager _instance = null;
    public static PLanguageManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new PLanguageManager();
                _instance.Init();
            }
            return _instance;
        }
    }

    #endregion

    #region Property

    public string Language
    {
        get
        {
            // The language is read from the PGameManager config on each access, so a value saved
            // through ModifyConfigUserInfo is seen by the next load.
            string lang = PGameManager.Instance.GameConfig.UserInfo.Language;
            if (lang != string.Empty)
            {
                return lang;
            }
            else
            {
                return "en";
            }
        }
    }

    #endregion

    #region Init

    void Init()
    {

        LoadTextResource();
        LoadFontResource();
    }
    #endregion

    #region Update Per Frame

    public override void Update()
    {
    }

    #endregion

    #region Language 字体库 和 字体样式之间的 兼容的问题 
    private Dictionary<string, string> _textDictionary = new Dictionary<string, string>();
   
    // 修改 语言风格 
    public bool SetLanguageByIndex(int index)
    {
        if (index >= languages.Length)
        {
            return false;
        }

        // The config is written before the reload because both loaders read Language, which comes
        // from this config; ModifyConfigUserInfo also rewrites the config file.
        PGameManager.ModifyConfigUserInfo((builder) =>
        {
            builder.Language = languages[index];
        });

        LoadTextResource();
        LoadFontResource();

        return true;
    }
    
    // 是不是在 字典中 
    public static bool LanguageInMap(string language)
    {
        bool result = false;

        // The match is case-sensitive and separate from the languages array: en and hk return
        // true, while HK or any other code returns false.
        switch (language)
        {
            case "en":
            {
                result = true;
                break;
            }
            case "hk":
            {
                result = true;
                break;
            }
            default:
            {
                break;
            }
        }
        return result;
    }
    #endregion

    #region Text
    public static string Text(string key, params object[] values)
    {
        return Instance.TextByKeyAndValue(key, values);
    }

    // 通过 KEY 值 和 下标的值 计算出 需要显示的文本的 
    // text 是 带有 格式化的 
    public string TextByKeyAndValue(string key, params object[] values)
    {
        string text = null;

        if (!_textDictionary.TryGetValue(key, out text))
        {
            Log.Error("TextKey:{0} is not find!", key);
            return key;
        }

        try
        {
            // For a row 2000001,Gain {0} gold with value 50, the result is Gain 50 gold; a
            // placeholder with no matching value raises FormatException, which is caught below.
            return string.Format(text, values);
        }
        catch (System.FormatException)
        {
            Log.Error("TextByKeyAndValue FormatException ... key : {0}", key);
            return key;
        }
    }

    // 根据格式化的消息提示
    public static string TextByKeyAndValue(int index, params object[] values)
    {
        // Numeric keys are converted to decimal text, so 2000001 looks up the row keyed 2000001.
        return Instance.TextByKeyAndValue(index.ToString(), values);
    }
    #endregion


    #region 字体资源
    public static UIFont languageFont;
    private static Dictionary<string, int> jm;
    private void LoadFontResource()
    {
        // 加载字体资源 
        string language = PLanguageManager.Instance.Language;
        // The prefab path is built from the language code, for example Prefabs/UI/Font/en_font,
        // and the component found there is kept in the static languageFont.
        GameObject fontObj = Resources.Load("Prefabs/UI/Font/" + language + "_font") as GameObject;
        languageFont = fontObj.GetComponent<UIFont>();
    }
    #endregion


    #region 文本资源部分 
    // 读取文本资源 并 将数据 分割放入 字典中
    private void LoadTextResource()
    {
        // The dictionary is cleared first so that a reload after a language change drops the
        // previous language's rows.
        _textDictionary.Clear();

        string language = Language;

        _textObject = Resources.Load("Language/" + language) as TextAsset;
        if (_textObject)
        {
            try
            {
                StringReader reader = new StringReader(_textObject.text);
                string inputLine;
                inputLine = reader.ReadLine();
                while (inputLine != null)
                {
                    // Each row is split at its first comma only, so the value may hold more
                    // commas: 3,a,b gives key 3 and value a,b. A row with no comma is logged and
                    // skipped.
                    int index = inputLine.IndexOf(",");
                    if (index == -1)
                    {
                        Debug.LogError("index == -1");
                    }
                    else
                    {
                        string indexKey = inputLine.Substring(0, index);
                        string indexValue = inputLine.Substring(index + 1);
                        try
                        {
                            // Dictionary.Add throws on a repeated key; the catch logs it and keeps
                            // the first value.
                            _textDictionary.Add(indexKey, indexValue);
                        }
                        catch
                        {
                            Log.Error("LoadTextResource is error key = " + indexKey);
                        }
                    }
                    inputLine = reader.ReadLine();
                }
            }
            catch (System.Exception e)
            {
                Log.Error("Parse TextResource error : {0}", e);
            }
        }
        else
        {
            // If the asset is missing, the dictionary stays empty and every lookup returns its
            // key.
            Log.Error("LanagerManager Read TextResource Failed!");
        }
    }
    #endregion
}
