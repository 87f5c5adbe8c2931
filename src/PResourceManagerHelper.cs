/*
 * Runs the download coroutines for PResourceManager and lives across scene loads. A texture
 * request reads the PNG cached under the persistent data path when one exists and otherwise
 * fetches the URL; either way it reports back through PushResource so waiting callbacks are
 * settled. Parsed announcement entries replace the manager's announcement table before the login
 * panel opens.
 */
using System;
using System.Collections;
using System.IO;
using System.Collections.Generic;

using UnityEngine;
using Google.ProtocolBuffers;
using com.bravarex.pmg.proto.client;

public sealed class PResourceManagerHelper : MonoBehaviour {
	
	void Awake()
	{
		DontDestroyOnLoad(gameObject); 
	}
	
	public void LoadResource(string url)
	{
		StartCoroutine(CoroutineLoadResource(url));
	}
	
	private IEnumerator CoroutineLoadResource(string url)
	{
		string md5 = PUtils.MD5(url);
		string path = Application.persistentDataPath + "/" + md5 + ".png";
		if (File.Exists(path))
		{
			Debug.Log("read local file" + url);
			WWW www = new WWW("file://" + path);
			yield return www;
			
			PResourceManager.Instance.PushResource(url, www.texture);
			
			www.Dispose();
			www = null;
		}
		else
		{
			WWW www = new WWW(url);
			yield return www;
			// On a network error PushResource is called with no texture, so callers waiting on this URL
			// are released from the process map.
			if (www.error != null)
			{
				Log.Error("Load Resource form {0} erro,", url);
				PResourceManager.Instance.PushResource(url, null);
			}
			else if (www != null && www.isDone)
			{
				PResourceManager.Instance.PushResource(url, www.texture);
			}
			
			www.Dispose();
			www = null;
		}
	}

	public void LoadAnnouncementResource(string url)
	{
		// Started through the string overload so that StopAnnouncementResource can stop it by
		// name.
		StartCoroutine("CoroutineLoadAnnouncementResource", url);
	}

	public void StopAnnouncementResource()
	{
		StopCoroutine("CoroutineLoadAnnouncementResource");
	}

	private IEnumerator CoroutineLoadAnnouncementResource(string url)
	{
		WWW www = new WWW(url);
		yield return www;

		// The login panel opens whether or not parsing succeeds; after an error the table may be
		// empty or hold only part of the entries.
		try
		{
			string text = www.text;
			PResourceManager.Instance.AnnouncementTable.Clear();
			LocalAnnouncementInfoArray.Builder builder = LocalAnnouncementInfoArray.CreateBuilder();
			TextFormat.Merge(text, builder);
			
			foreach (LocalAnnouncementInfo item in builder.AnnouncementArrayList)
			{
				PResourceManager.Instance.AnnouncementTable.Add(item);
			}

			PPanelContainerLogin.Instance.OpenAnnouncement();
		}
		catch (Exception error)
		{
			Log.Error(error.Message);
			PPanelContainerLogin.Instance.OpenAnnouncement();
		}
		
		www.Dispose();
		www = null;
	}
}
