/*
 * Loads the SanGong scene in the background with activation held back. It shows a percentage that
 * climbs one point per frame toward the loader's progress and activates the scene once the display
 * reaches 100.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadingUI : MonoBehaviour
{
    [SerializeField]
    private CanvasGroup _canvasGroup;
    [SerializeField]
    private Text _progressText;

    private AsyncOperation _asyncOperation = null;
    private uint _nowProcess = 0;

    // Use this for initialization
    void Start()
    {
        StartCoroutine(EnterGame());
    }

    // Update is called once per frame
    void Update()
    {
        if (null == _asyncOperation)
        {
            return;
        }

        uint process = 0;
        // Unity's loader stops at 0.9 while activation is disallowed, so 0.9 or more counts as
        // 100. Below that, a progress of 0.45 gives a target of 45.
        if (_asyncOperation.progress < 0.9f)
        {
            process = (uint)(_asyncOperation.progress * 100);
        }
        else
        {
            process = 100;
        }

        if (_nowProcess < process)
        {
            // Moving one point per frame smooths jumps in the loader's progress into a steady
            // count.
            _nowProcess++;
        }

        _progressText.text = _nowProcess + "%";

        if (_nowProcess == 100)
        {
            _asyncOperation.allowSceneActivation = true;
        }
    }

    IEnumerator EnterGame()
    {
        _asyncOperation = SceneManager.LoadSceneAsync("SanGong");
        _asyncOperation.allowSceneActivation = false;

        while (!_asyncOperation.isDone && _asyncOperation.progress < 0.8f)
        {

            yield return _asyncOperation;
        };
    }

}
