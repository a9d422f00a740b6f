/*
 * Caches the sprites of Resources atlases, keyed by atlas path, and finds them by sprite name. A
 * loader calls PreLoadAtlas once per step, GetPreLoadCount times, to fill the cache with the card,
 * common, face and magic atlases. Card and common sprites load their atlas on first use if it is
 * not cached yet, while face sprites are read only from the cache. Card sprite names are built
 * from the card's color and number.
 */
using System;
using System.Collections.Generic;
using VelbeRo.Protobuf;
using UnityEngine;

/// <summary>
/// texture packer 图集管理类
///  </summary>
public class TPTextureManager
{
    /// <summary>
    /// Index of the next atlas that PreLoadAtlas will load; it only ever increases.
    /// </summary>
    private int preLoadIndex = 0;         //预加载已经加载的计数
    private string[] _preLoadAtlases;
    /// <summary>
    /// 花色的路径
    /// </summary>
    private Dictionary<PokerColor, string> colorPaths;

    /// <summary>
    /// Maps each atlas path to all of its Sprite sub-assets; both PreLoadAtlas and LoadAtlasSprite
    /// fill it.
    /// </summary>
    private Dictionary<String, Sprite[]> m_pAtlasDic;

    public TPTextureManager()
    {
        _preLoadAtlases = new string[]
            {
                "TexturePacker/poker_diamond",
                "TexturePacker/poker_club",
                "TexturePacker/poker_heart",
                "TexturePacker/poker_spade",
                "TexturePacker/jqk_common",
                "TexturePacker/face1_anims",
                "TexturePacker/face2_anims",
                "TexturePacker/face3_anims",
                "TexturePacker/face4_anims",
                "TexturePacker/face5_anims",
                "TexturePacker/face6_anims",
                "TexturePacker/magic1_anims",
                "TexturePacker/magic2_anims",
                "TexturePacker/magic3_anims",
                "TexturePacker/magic4_anims",
                "TexturePacker/magic5_anims",
                "TexturePacker/magic6_anims",
            };

        // Maps each suit to the atlas path for its card sprites; a color missing from this map
        // makes the Load…Poker methods throw KeyNotFoundException.
        colorPaths = new Dictionary<PokerColor, string>()
            {
                { PokerColor.Diamond ,"TexturePacker/poker_diamond"},
                { PokerColor.Club,"TexturePacker/poker_club"},
                { PokerColor.Heart,"TexturePacker/poker_heart"},
                { PokerColor.Spade,"TexturePacker/poker_spade"},
            };

        m_pAtlasDic = new Dictionary<string, Sprite[]>();
    }

    public int GetPreLoadCount()
    {
        return _preLoadAtlases.Length;
    }

    /// <summary>
    /// Loads at most one atlas per call and does nothing once every entry has been loaded. An atlas
    /// already cached by LoadAtlasSprite is loaded again and replaces the cached entry.
    /// </summary>
    public void PreLoadAtlas()
    {
        if (preLoadIndex < _preLoadAtlases.Length)
        {
            Sprite[] sprites = LoadAllSprite(_preLoadAtlases[preLoadIndex]);
            m_pAtlasDic[_preLoadAtlases[preLoadIndex]] = sprites;
            preLoadIndex++;
        }
    }
    
    private Sprite[] LoadAllSprite(string path)
    {
        UnityEngine.Object[] assets = UnityEngine.Resources.LoadAll(path);
        List<Sprite> sprites = new List<Sprite>();
        for (int i = 0; i < assets.Length; i++)
        {
            // An exact type match keeps only the Sprite assets, so other assets loaded from the
            // same path, such as the source texture, are skipped.
            if (assets[i].GetType() == typeof(Sprite))
            {
                sprites.Add(assets[i] as Sprite);
            }
        }

        return sprites.ToArray();
    }

    /// <summary>
    /// 加载图集里面的图片
    /// </summary>
    /// <param name="spriteAtlasPath"></param>
    /// <param name="spriteName"></param>
    /// <returns></returns>
    private Sprite LoadAtlasSprite(string spriteAtlasPath, string spriteName)
    {
        // When the atlas is cached but holds no sprite with that name, the result is null and
        // nothing is reloaded; only an atlas that is not cached gets loaded and added.
        Sprite sprite = FindSpriteFromBuffer(spriteAtlasPath, spriteName);

        //先从缓存里面取，如果没有就加载一次
        if (sprite == null)
        {
            if (!m_pAtlasDic.ContainsKey(spriteAtlasPath))
            {
                Sprite[] sprites = LoadAllSprite(spriteAtlasPath);
                m_pAtlasDic.Add(spriteAtlasPath, sprites);
                sprite = SpriteFromAtlas(sprites, spriteName);
            }
        }

        return sprite;
    }

    /// <summary>
    /// 删除指定图集
    /// </summary>
    /// <param name="spriteAtlasPath"></param>
    private void DeleteAtlas(string spriteAtlasPath)
    {
        // Unknown paths are ignored; the next LoadAtlasSprite request for a removed atlas loads it
        // again.
        if (m_pAtlasDic.ContainsKey(spriteAtlasPath))
        {
            m_pAtlasDic.Remove(spriteAtlasPath);
        }
    }

    private Sprite FindSpriteFromBuffer(string spriteAtlasPath, string spriteName)
    {
        if (m_pAtlasDic.ContainsKey(spriteAtlasPath))
        {
            Sprite[] sprites = m_pAtlasDic[spriteAtlasPath];
            return SpriteFromAtlas(sprites, spriteName);
        }

        return null;
    }

    private Sprite SpriteFromAtlas(Sprite[] atlas, string spriteName)
    {
        for (int i = 0; i < atlas.Length; i++)
        {
            // A linear scan that returns the first sprite whose name matches exactly, or null.
            if (atlas[i].name == spriteName)
            {
                return atlas[i];
            }
        }

        return null;
    }

    /// <summary>
    /// 加载脸部图片
    /// </summary>
    public Sprite LoadFaceSprite(string faceName)
    {
        Sprite[] sprites = LoadFaceSprites(faceName);
        if (sprites != null && sprites.Length > 0)
        {
            // The first frame of the face serves as its still image; the result is null when the
            // atlas is not cached.
            return sprites[0];
        }

        return null;
    }

    /// <summary>
    /// 加载脸部所有图片
    /// </summary>
    public Sprite[] LoadFaceSprites(string faceName)
    {
        // For example, face1 maps to TexturePacker/face1_anims; the result stays null until
        // PreLoadAtlas has loaded that path.
        string path = string.Format("TexturePacker/{0}_anims", faceName);
        if (m_pAtlasDic.ContainsKey(path))
        {
            return m_pAtlasDic[path];
        }

        return null;
    }

    /// <summary>
    /// 加载公共图集的图片
    /// </summary>
    /// <param name="sprName"></param>
    /// <returns></returns>
    public Sprite LoadCommon(string sprName)
    {
        return LoadAtlasSprite("TexturePacker/jqk_common", sprName);
    }

    /// <summary>
    /// 加载大牌扑克
    /// </summary>
    /// <returns></returns>
    public Sprite LoadBigPoker(Model.CardModel card)
    {
        string colorDir = colorPaths[card.color];
        // The number is offset by 2 and zero-padded; for example, color value 3 and number value
        // 10 give bigpoker_3_12.
        string pokerName = string.Format("bigpoker_{0}_{1:D2}", (int)card.color, (int)card.number + 2);
        return LoadAtlasSprite(colorDir, pokerName);
    }

    /// <summary>
    /// 加载小牌扑克
    /// </summary>
    /// <returns></returns>
    public Sprite LoadSmallPoker(Model.CardModel card)
    {
        string colorDir = colorPaths[card.color];
        // Same naming as LoadBigPoker but with the smallpoker_ prefix, so a number value of 0
        // gives smallpoker_<color>_02.
        string pokerName = string.Format("smallpoker_{0}_{1:D2}", (int)card.color, (int)card.number + 2);
        return LoadAtlasSprite(colorDir, pokerName);
    }

    /// <summary>
    /// 通用的扑克
    /// </summary>
    /// <param name="card"></param>
    /// <returns></returns>
    public Sprite LoadPoker(Model.CardModel card)
    {
        string colorDir = colorPaths[card.color];
        // Same scheme with the poker_ prefix, looked up in the suit's atlas.
        string pokerName = string.Format("poker_{0}_{1:D2}", (int)card.color, (int)card.number + 2);
        return LoadAtlasSprite(colorDir, pokerName);
    }
}
