/*
 * A MonoBehaviour whose Start and Update hooks do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class RedDotUI : MonoBehaviour
{

    void Start()
    {
    }

    void Update()
    {
    }
}
