/*
 * Runs one texture preload per frame while fading the logo in, then loads the Loading scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LogoUI : MonoBehaviour
{
    [SerializeField]
    private CanvasGroup _canvasGroup;

    // Use this for initialization
    void Start()
    {
        StartCoroutine(EnterGame());
    }

    IEnumerator EnterGame()
    {
        _canvasGroup.alpha = 0;

        yield return new WaitForEndOfFrame();

        for (int i = 0; i < SingletonMonoBehavior<Game>.Instance.TextureManager.GetPreLoadCount(); i++)
        {
            // Alpha is the step index over the preload count, so with 4 preloads it goes 0, 0.25,
            // 0.5, 0.75.
            _canvasGroup.alpha = i / (1.0f * SingletonMonoBehavior<Game>.Instance.TextureManager.GetPreLoadCount());
            SingletonMonoBehavior<Game>.Instance.PreLoad();
            yield return null;
        }

        yield return new WaitForEndOfFrame();
        SceneManager.LoadScene("Loading");
    }

}
