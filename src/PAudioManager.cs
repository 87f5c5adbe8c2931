using UnityEngine;
using System.Collections.Generic;
	
/// <summary>
/// This is a lazy singleton. Init builds a helper object that persists across scenes and holds the
/// listener, the music sources and the effect sources.
/// </summary>
public class PAudioManager  : PManagerBase {

	private static PAudioManager _instance = null;
	public static PAudioManager Instance
	{
		get
		{
			if( _instance == null ) { 
				_instance = new PAudioManager();
				_instance.Init();
			} 
			return _instance;
		}
	}
	
	///////////// private value ////////////////
	private static PAudioManagerHelper	_helper = null;
	private static AudioListener		_listener = null;
	private Dictionary<string,AudioClip> audioClipMap = new Dictionary<string, AudioClip>();
	
	/// background music
	private AudioSource					active_bgm = null;
	private Dictionary<string,AudioSource> bgm_table = new Dictionary<string, AudioSource>();	
	private string 						bgm_name = string.Empty;
	private float 						oldmusic_volume = 0;

	
	private static List<AudioSource>		_sound_queue = new List<AudioSource>();
	public int								max_queue_size = 10;
	
	private AudioSource				effect_sound_source = null;
	private int						stop_clip = 0;
	private AudioSource				audioSource;
	
	/// <summary>
	/// if bgm is false, it can't play the background music
	/// </summary>
	private bool 						_bgm = true;
	/// <summary>
	/// Reads always come from PlayerPrefs, and 1 is the default. Setting it mutes or restores the
	/// current track without stopping it.
	/// </summary>
	public bool IsBgm
	{
		get
		{
			int value = PlayerPrefs.GetInt("IsBgm", 1);
			return value > 0;
		}
		set
		{
			int to_save = value ? 1 : 0;
			_bgm = value;
			PlayerPrefs.SetInt("IsBgm", to_save);
			if (active_bgm)
			{
				active_bgm.volume = _bgm? oldmusic_volume : 0;
			}
		}
	}
	
	/// <summary>
	/// Setting this changes only the stored value and the value used on the next start or toggle.
	/// It does not change the current track.
	/// </summary>
	public float musicVolume{
		get{
			float value = PlayerPrefs.GetFloat("MusicVolume", 1f);
			return value;
		}
		set{
			PlayerPrefs.SetFloat("MusicVolume", (float)value);
			oldmusic_volume = value;
		}
	}
	
	/// <summary>
	/// if play effect sound is false, it can't play the effect sound
	/// </summary>
	private bool						_bPlayEffectSound = true;
	/// <summary>
	/// Turning this off also stops and destroys the queued effect sources.
	/// </summary>
	public bool IsPlayEffectSound
	{
		get{
			int value = PlayerPrefs.GetInt("IsSoundFx", 1);
			return value > 0;
		}
		set
		{
			int to_save = value ? 1 : 0;
			_bPlayEffectSound = value;
			PlayerPrefs.SetInt("IsSoundFx", to_save);
			if (value == false)
			{
				StopAudio();
			}
		}
	}

	/// <summary>
	/// init can't execute many than once
	/// </summary>
	private void Init()
	{
		_helper = new GameObject("AudioManagerHelper").AddComponent<PAudioManagerHelper>();
		_listener = _helper.gameObject.AddComponent<AudioListener>();
		
		GameObject go = new GameObject("AudioGeneral");
		effect_sound_source = go.AddComponent<AudioSource>();
		go.transform.parent = _helper.transform;
		
		// load all the audio clip
		Object[] audio_clips = Resources.LoadAll("Audio");
		// Every asset under Resources/Audio is cast to a clip, so a non-audio asset there gives
		// null on clip.name. A duplicate name keeps the last clip loaded.
		for (int i=0;i<audio_clips.Length;i++)
		{
			AudioClip clip = audio_clips[i] as AudioClip;
			audioClipMap[clip.name] = clip;
		}

		// The cached flags are set from prefs so PlayAudio and music can skip reading PlayerPrefs.
		oldmusic_volume = musicVolume;
		_bgm = IsBgm;
		_bPlayEffectSound = IsPlayEffectSound;
	}
	
	private void OnDestroy()
	{
		StopAudio();
		StopBackGroundMusic();
	}
	
	/// <summary>
	/// single effect background music, it can do intermit
	/// </summary>
	/// <param name='name'>
	/// Name.
	/// </param>
	public void PlayBackGroundMusic(string name)
	{
		// A track that is playing is paused rather than stopped. Each track keeps its own source
		// in bgm_table, so switching back resumes it.
		if (name == null) return;
		if (name == string.Empty) return;
		if (bgm_name == name)
		{
			if (active_bgm.isPlaying)
			{
				return;
			}else{
				active_bgm.audio.Play();	
			}
		}
		else
		{
			if (active_bgm != null && active_bgm.isPlaying)
			{
				active_bgm.audio.Pause();
				active_bgm = null;
			}

			if (bgm_table.ContainsKey(name))
			{
				active_bgm = bgm_table[name];
			}
			else
			{
				string objName = "BGM_" + name;
				GameObject go = new GameObject(objName);
				bgm_table[name] = go.AddComponent<AudioSource>();
		
				go.transform.parent = _helper.transform;
		
				active_bgm = bgm_table[name];
				// The name must exist in audioClipMap, otherwise the indexer throws.
				active_bgm.audio.clip = audioClipMap[name];
				
				active_bgm.priority = 0;
				active_bgm.loop = true;
			}
			bgm_name = name;
			active_bgm.volume = _bgm? oldmusic_volume : 0;
			active_bgm.audio.Play();
		}
	}

	/// <summary>
	/// if boolean pause is true, then pause background music, if false resume background music
	/// </summary>
	/// <param name='ispause'>
	/// Pause.
	/// </param>
	public void PauseBackGroundMusic(bool ispause)
	{
		if (active_bgm != null)
		{
			if (ispause)
			{	

				active_bgm.audio.Pause();
			}
			else
			{
				if (active_bgm.audio.isPlaying == false)
				{
					active_bgm.audio.Play();
				}
			}
		}
	}
	
	/// <summary>
	/// Stops the background music.
	/// </summary>
	public void StopBackGroundMusic()
	{
		bgm_name = string.Empty;
		active_bgm = null;
		foreach(KeyValuePair<string,AudioSource> kvp in bgm_table)
		{
			kvp.Value.audio.Stop();
			Object.Destroy(kvp.Value.gameObject);
		}
		bgm_table.Clear();
	}



	/// <summary>
	/// Important sounds share one source through PlayOneShot and are never cut off by the queue.
	/// </summary>
	private void _play_important(string name)
	{
		// if effect_sound_source is null, this is no problem, because we can't play the sound
		// if this sound_id isn't contains the map, it will return false, and this is no problem
		if (effect_sound_source == null) {
			return;
		}
		AudioClip clip = null;
		if (audioClipMap.TryGetValue(name, out clip))
		{
			effect_sound_source.PlayOneShot(clip);
		}
	}

	private static int _audio_in_queue(string name)
	{
		for (int i=0; i<_sound_queue.Count; i++)
		{
			if (_sound_queue[i].clip.name == name)
				return i;
		}
		return -1;
	}

	public static bool AudioInQueue(string name)
	{
		return _audio_in_queue(name) == -1 ? false : true;
	}
	
	private int _has_idle_in_queue()
	{
		for (int i=0; i<_sound_queue.Count; i++)
		{
			if (!_sound_queue[i].isPlaying)
				return i;
		}
		return -1;
	}

	/// <summary>
	/// Up to max_queue_size sources are created. After that, an idle one is reused first, then one
	/// already playing this clip, then round-robin from stop_clip. The name must be a loaded clip.
	/// </summary>
	private void _play_normal(string name)
	{
		if (_sound_queue.Count >= max_queue_size) {
			int ret = _has_idle_in_queue();
			ret = (ret == -1 ? _audio_in_queue(name) : ret);

			if (ret != -1) {
				audioSource = _sound_queue[ret];
				audioSource.Stop();
				audioSource.clip = audioClipMap[name];
				audioSource.Play();
			} else {
				audioSource = _sound_queue[stop_clip];
				audioSource.Stop();
				audioSource.clip = audioClipMap[name];
				audioSource.Play();
				stop_clip++;

				if (stop_clip >= max_queue_size) {
					stop_clip = 0;
				}                     
		    }
		} else {
		GameObject go = new GameObject("AudioGeneral");
		audioSource = go.AddComponent<AudioSource>();
		go.transform.parent = _helper.transform;
		audioSource.clip = audioClipMap[name];
		audioSource.Play();
		_sound_queue.Add(audioSource);
	}
		
	}

	/// <summary>
	/// Plaies the audio, what is "audio"? it's a sound
	/// </summary>
	/// <param name='name'>
	/// Name.
	/// </param>
	public void PlayAudio(string name)
	{
		if (!_bPlayEffectSound)
		{
			return;
		}
		if (name == string.Empty)
		{
			return;
		}
		
		if (PResourceManager.Instance.IsSoundImportant(name))
		{
			_play_important(name);
		}
		else
		{
			_play_normal(name);
		}
	}
	
	/// <summary>
	/// Stops the audio. If we didn't play any AudioSource, this function is all right, I promise
	/// </summary>
	public void StopAudio()
	{
		foreach (AudioSource _key in _sound_queue)
		{
			if(_key)
			{
				_key.Stop();
				Object.Destroy(_key.gameObject);
			}
		}
		_sound_queue.Clear();
		effect_sound_source.Stop();
	}
	
	/// <summary>
	/// Easies the play.
	/// </summary>
	/// <param name='sound_key'>
	/// Sound_key.
	/// </param>
	public static void EasyPlay(string sound_key)
	{
		// Reading Instance here creates the manager if it does not exist yet.
		if (Instance != null && sound_key != null && sound_key.Length > 0)
		{
			Instance.PlayAudio(sound_key);
		}
	}
}

/// <summary>
/// based on this helper, you can link to UNITY GameObject's LifeCycle
/// </summary>
public sealed class PAudioManagerHelper : MonoBehaviour {
	void Awake()
	{
		DontDestroyOnLoad(this.gameObject);
	}
}
