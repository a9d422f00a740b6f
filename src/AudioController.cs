using UnityEngine;

/// <summary>
/// Forwards to the inspector-assigned pool; only PlayOneShot filters input, playing nothing for null
/// or empty names but still running the callback.
/// </summary>
public class AudioController : SingletonMonoBehavior<AudioController>
{
	[SerializeField]
	AudioPool _pool;

	public void OnMusicVolumeChanged()
	{
		_pool.OnMusicVolumeChanged();
	}

	public void SoundOnOff()
	{
		_pool.SoundOnOff();
	}

	public void MusicOnOff()
	{
		_pool.MusicOnOff();
	}

	public void StopAllSounds()
	{
		_pool.StopAllSounds();
	}

	public void StopSound(string name)
	{
		_pool.StopSound(name);
	}

	public void OnMusicSilence()
	{
		_pool.OnMusicSilence();
	}

	public void PlayOneShot(string name, System.Action callback = null)
	{
		if (!string.IsNullOrEmpty(name))
		{
			_pool.PlayOneShot(name, callback);
		}
		else if (callback != null)
		{
			callback();
		}
	}
}
