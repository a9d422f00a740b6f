/*
 * Loads clips by name from the Resources "Audios" folder and plays each on a new child object
 * under this pool, tracking one-shot sounds and looping music in two name-keyed dictionaries.
 * Awake must run before any play call, since it creates the dictionaries and the log. Playing a
 * name again overwrites its stored entry, so stop, pause and volume calls reach only the latest
 * source for that name. GlobalSetting flags set each new source's starting volume or pause state.
 */
using DG.Tweening;

using System.Collections;
using System.Collections.Generic;

using UnityEngine;

public class AudioPool : MonoBehaviour
{
	Dictionary<string, AudioSource> _soundSources;
	Dictionary<string, AudioSource> _musicSources;
	ILog _log;

	void Awake()
	{
		_log = OneLog.GetMultiLog<AudioPool>();
		_soundSources = new Dictionary<string, AudioSource>();
		_musicSources = new Dictionary<string, AudioSource>();
	}

	AudioSource Play(string name)
	{
		AudioClip clip = Resources.Load<AudioClip>("Audios/" + name);
		if (null != clip)
		{
			// The object is created with an AudioSource already attached, so GetComponent finds
			// it, and parenting keeps every clip under the pool.
			GameObject audio = new GameObject("AudioObject", new System.Type[] { typeof(AudioSource) });
			audio.transform.SetParent(transform);
			AudioSource source = audio.GetComponent<AudioSource>();
			source.clip = clip;
			source.playOnAwake = false;
			source.Play();
			return source;
		}
		else
		{
			_log.Error("找不到声音源文件：Audios/" + name);
			return null;
		}
	}

	IEnumerator PlayOneShotCallback(System.Action action, float delaySeconds)
	{
		yield return new WaitForSeconds(delaySeconds);
		action();
	}

	public void PlayOneShot(string name, System.Action callback = null)
	{
		var source = Play(name);
		if(null == source)
		{
			// With no clip there is nothing to wait for, so the callback runs at once.
			if (null != callback)
			{
				callback();
			}
			return;
		}
		source.loop = false;

		source.volume = GlobalSetting.isSoundOpen ? 1f : 0;
		_soundSources[name] = source;
		if (null != callback)
		{
		    // The callback fires after the clip's length: a 2-second clip calls back at 2 s, and
		    // its object is destroyed at 2.1 s.
		    StartCoroutine(PlayOneShotCallback(callback, source.clip.length));
		}
		GameObject.Destroy(source.gameObject, source.clip.length + 0.1f);
	}

	public AudioSource PlayLoop(string name)
	{
		var source = Play(name);
		if (null == source)
		{
			return null;
		}
		source.loop = true;
		source.volume = 1f;
		_musicSources[name] = source;

		// 如果当前音乐关闭了，将此音乐暂停播放
		if (!GlobalSetting.isMusicOpen)
		{
			// The clip is paused rather than never started, so MusicOnOff can resume it with
			// UnPause.
			source.Pause();
		}
		return source;
	}

	public bool StopSound(string name)
	{
		AudioSource source = null;
		if (_soundSources.TryGetValue(name, out source) && null != source)
		{
			source.Stop();
			return true;
		}
		return false;
	}

	public bool StopMusic(string name)
	{
		AudioSource source = null;
		if (_musicSources.ContainsKey(name) && 
		_musicSources.TryGetValue(name, out source))
		{
			// The entry is removed before destroying so the dictionary holds no destroyed source.
			_musicSources.Remove(name);
			GameObject.Destroy(source.gameObject);
			return true;
		}
		return false;
	}

	public void OnSoundVolumeChanged()
	{
		foreach(var kvp in _soundSources)
		{
			// Finished one-shot objects stay in the dictionary after being destroyed, and Unity
			// makes them compare equal to null, so this check skips them.
			if(null != kvp.Value)
			{
				kvp.Value.volume = 1;
			}
		}
	}

	public void OnMusicVolumeChanged()
	{
		foreach(var kvp in _musicSources)
		{
			if(null != kvp.Value)
			{
				kvp.Value.volume = 1;
			}
		}
	}

	public void SoundOnOff()
	{
		if (!GlobalSetting.isSoundOpen)
		{
			foreach (var kvp in _soundSources)
			{
				if (null != kvp.Value)
				{
					kvp.Value.Stop();
				}
			}
		}
	}

	public void MusicOnOff()
	{
		if (!GlobalSetting.isMusicOpen)
		{
			foreach (var kvp in _musicSources)
			{
				if (null != kvp.Value)
				{
					kvp.Value.Pause();
				}

			}
		}
		else
		{
			foreach (var kvp in _musicSources)
			{
				if (null != kvp.Value)
				{
					kvp.Value.UnPause();
				}
			}
		}
	}

	public void StopAllSounds()
	{
		foreach(var kvp in _soundSources)
		{
			if(null != kvp.Value)
			{
				kvp.Value.Stop();
			}
		}
	}

	public void OnMusicSilence()
	{
		foreach(var kvp in _musicSources)
		{
			if(null != kvp.Value)
			{
				kvp.Value.volume = 0;
			}
		}
	}
}
