/*
 * Base for popups, which open and close by toggling their GameObject; IsOpen checks only the
 * object's own active flag and ignores its parents.
 */
using UnityEngine;

public abstract class Dialog : MonoBehaviour
{
    public virtual void Open()
    {
        this.gameObject.SetActive(true);
    }

    public virtual void Close()
    {
        this.gameObject.SetActive(false);
    }

    public virtual bool IsOpen()
    {
        return this.gameObject.activeSelf;
    }
}
