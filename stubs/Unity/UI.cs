// Stand-in for the Unity engine (UnityEngine.UI): the UI components as plain state: Graphic, Image, Text,
// RawImage, Selectable, Button, Toggle, Slider, Scrollbar, InputField, ScrollRect.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        private Material _material;

        public virtual Color color { get; set; } = Color.white;

        public virtual Material material
        {
            get { return _material ??= new Material(); }
        }

        /// <summary>
        /// Null here for Graphic and Image, where Unity's Graphic gives its white texture and Image
        /// its sprite's texture.
        /// </summary>
        public virtual Texture mainTexture
        {
            get { return null; }
        }

        public RectTransform rectTransform
        {
            get { return transform as RectTransform; }
        }

        public virtual void SetNativeSize()
        {
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Image : MaskableGraphic
    {
        private float _fillAmount = 1f;

        public Sprite sprite { get; set; }

        public float fillAmount
        {
            get { return _fillAmount; }
            set { _fillAmount = Mathf.Clamp(value, 0, 1); }
        }

        public override void SetNativeSize()
        {
            if (sprite != null)
            {
                rectTransform.sizeDelta = new Vector2(sprite.rect.width, sprite.rect.height);
            }
        }
    }

    // Text size is estimated: a CJK character is fontSize wide, any other half of it; lines wrap at the
    // rect's width and are 1.15 fontSize high.
    public class Text : MaskableGraphic
    {
        private string _text = "";

        /// <summary>
        /// Fixed at 14 with no setter, where in Unity fontSize is settable and only defaults to 14.
        /// </summary>
        public int fontSize { get; } = 14;

        public virtual string text
        {
            get { return _text; }
            set { _text = value ?? ""; }
        }

        public virtual float preferredWidth
        {
            get
            {
                float max = 0;
                foreach (string line in _text.Split('\n'))
                {
                    max = System.Math.Max(max, LineWidth(line));
                }
                return max;
            }
        }

        public virtual float preferredHeight
        {
            get
            {
                float width = rectTransform.sizeDelta.x;
                int lines = 0;
                foreach (string line in _text.Split('\n'))
                {
                    lines += width > 0 ? System.Math.Max(1, (int)System.Math.Ceiling(LineWidth(line) / width)) : 1;
                }
                return lines * fontSize * 1.15f;
            }
        }

        private float LineWidth(string line)
        {
            float w = 0;
            foreach (char c in line)
            {
                w += c >= 0x2E80 ? fontSize : fontSize * 0.5f;
            }
            return w;
        }
    }

    public class RawImage : MaskableGraphic
    {
        private static Texture2D _white;

        // No texture is ever given: a blank white one, as Unity does then.
        public override Texture mainTexture
        {
            get { return _white ??= new Texture2D(); }
        }

        public override void SetNativeSize()
        {
            rectTransform.sizeDelta = new Vector2(mainTexture.width, mainTexture.height);
        }
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable
    {
    }

    public class Toggle : Selectable
    {
        public bool isOn { get; set; }
    }

    public class Slider : Selectable
    {
        private float _value;

        public virtual float value
        {
            get { return _value; }
            // Always clamped to 0..1, as Unity does only while minValue and maxValue keep their
            // defaults; this stub has neither.
            set { _value = Mathf.Clamp(value, 0, 1); }
        }
    }

    public class Scrollbar : Selectable
    {
        private float _value;

        public float value
        {
            get { return _value; }
            set { _value = Mathf.Clamp(value, 0, 1); }
        }
    }

    public class InputField : Selectable
    {
        private string _text = "";

        public string text
        {
            get { return _text; }
            set { _text = value ?? ""; }
        }
    }

    public class ScrollRect : UIBehaviour
    {
    }
}
