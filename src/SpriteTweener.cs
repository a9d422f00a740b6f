/*
 * Defines two data holders for sprite-frame animation. SpriteItem, which is serializable, pairs a
 * name with a list of sprites; SpriteTweener collects playback settings for a target GameObject.
 * Each SpriteTweener setter assigns one field and returns the same instance, so settings can be
 * chained after construction.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 基本的精灵图片序列
/// </summary>
[Serializable]
public class SpriteItem
{
    /// <summary>
    /// 名字
    /// </summary>
    [SerializeField]
    private string _name = string.Empty;

    /// <summary>
    /// 图片
    /// </summary>
    [SerializeField]
    private List<Sprite> _sprites = new List<Sprite>();

    /// <summary>
    /// The field initializer has already created an empty list, so after Clear the list holds one
    /// entry: the given sprite, which may be null.
    /// </summary>
    public SpriteItem(string name, Sprite sprite)
    {
        this._name = name;
        this._sprites.Clear();
        this._sprites.Add(sprite);
    }

    /// <summary>
    /// AddRange copies the elements, so later changes to the passed list do not reach this item; a
    /// null list throws ArgumentNullException.
    /// </summary>
    public SpriteItem(string name, List<Sprite> sprites)
    {
        this._name = name;
        this._sprites.Clear();
        this._sprites.AddRange(sprites);
    }

    /// <summary>
    /// 名字
    /// </summary>
    public string Name
    {
        get { return _name; }
        set { _name = value; }
    }

    public List<Sprite> Sprites
    {
        get { return _sprites; }
        // Replaces the list reference itself, unlike the constructors, which copy into the
        // existing list.
        set { _sprites = value; }
    }

    public Sprite Sprite
    {
        get
        {
            // Returns the first sprite; on an empty list the indexer throws
            // ArgumentOutOfRangeException.
            return this._sprites[0];
        }
    }
}

/// <summary>
/// 图片序列帧动画
/// </summary>
public class SpriteTweener
{
    /// <summary>
    /// 精灵名字
    /// </summary>
    public string spriteName = string.Empty;

    /// <summary>
    /// 从0开始算当前精灵的帧数
    /// </summary>
    public int curIndex = 0;

    /// <summary>
    /// 间隔帧数
    /// </summary>
    public int intervalFrames = 6;

    /// <summary>
    /// 持续时间
    /// </summary>
    public float duration = -1;

    /// <summary>
    /// 停留时间
    /// </summary>
    public float stayTime = 0;

    /// <summary>
    /// 是否只执行一次
    /// </summary>
    public bool isOnce = true;

    /// <summary>
    /// 是否是拉伸图片
    /// </summary>
    public bool isNativeSize = true;

    /// <summary>
    /// 图片缩放
    /// </summary>
    public Vector3 scale = Vector3.one;

    /// <summary>
    /// 执行完后的回调
    /// </summary>
    public Action callback;

    /// <summary>
    /// 执行Image的对象
    /// </summary>
    public GameObject zone;

    /// <summary>
    /// Sets only the name and zone; every other field keeps its default, such as six interval
    /// frames and isOnce true.
    /// </summary>
    public SpriteTweener(string _spriteName, GameObject _zone)
    {
        spriteName = _spriteName;
        zone = _zone;
    }

    /// <summary>
    /// Returns this for chaining, for example new SpriteTweener(name,
    /// go).SetIntervalFrames(3).SetOnce(false).SetCallback(done).
    /// </summary>
    public SpriteTweener SetSpriteName(string _spriteName)
    {
        this.spriteName = _spriteName;
        return this;
    }

    public SpriteTweener SetIntervalFrames(int _intervalFrames)
    {
        this.intervalFrames = _intervalFrames;
        return this;
    }

    public SpriteTweener SetIndex(int _curIndex)
    {
        this.curIndex = _curIndex;
        return this;
    }

    public SpriteTweener SetDuration(float _duration)
    {
        this.duration = _duration;
        return this;
    }

    public SpriteTweener SetStayTime(float _stayTime)
    {
        this.stayTime = _stayTime;
        return this;
    }

    public SpriteTweener SetOnce(bool _isOnce)
    {
        this.isOnce = _isOnce;
        return this;
    }

    public SpriteTweener SetNativeSize(bool _isNativeSize)
    {
        this.isNativeSize = _isNativeSize;
        return this;
    }

    public SpriteTweener SetScale(Vector3 _scale)
    {
        this.scale = _scale;
        return this;
    }

    public SpriteTweener SetCallback(Action _callback)
    {
        this.callback = _callback;
        return this;
    }

    public SpriteTweener SetZone(GameObject _zone)
    {
        this.zone = _zone;
        return this;
    }
}
