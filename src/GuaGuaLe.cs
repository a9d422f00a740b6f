/*
 * Implements a scratch-card mask. A copy of the image texture is shown through the material's
 * "_RendTex" slot, and each pixel's alpha is lowered where the pointer drags. Pointer down records
 * a start point, and Update draws a brush line from it to the current mouse position every frame.
 * Each segment is stamped by GGBHam, which calls DrawBrushPoint, which calls SetPixel. SetPixel
 * marks pixels as clear in bitMap, and checkState counts those marks to decide when the card
 * counts as opened.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class GuaGuaLe : MonoBehaviour {
    [SerializeField]
    RawImage _image;

    Texture2D _texRender;

    /// <summary>
    /// Indexed [y, x] and sized one larger than the texture on each axis, so indices equal to the
    /// width or height stay in range.
    /// </summary>
    private GGBitMap[,] bitMap;

    /// <summary>
    /// Brush diameter in texture pixels; GGBHam halves it to a radius of 10.
    /// </summary>
    private int brushScale = 20;

    private Vector2 start = Vector2.zero;

    private Vector2 end = Vector2.zero;

    private int texRenderHalfWidth;

    private int texRenderWidth;

    private int texRenderHalfHeight;

    private int texRenderHeight;

    RectTransform _rectTransform;

    private bool _isOpened;

    Action<bool> _onOpened;

    bool isMove;

    int currStep = 1;

    public Action<bool> OnOpened {
        get {
            return _onOpened;
        }
        set {
            _onOpened = value;
        }
    }


    /// <summary>
    /// Returns Vector2.zero when the point cannot be mapped. OnMouseMove treats zero as "no start
    /// point", so a point that maps exactly to the local origin also breaks the stroke.
    /// </summary>
    Vector2 ConvertSceneToUI(Vector3 screenPosition) {
        Vector2 localPos;
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(_rectTransform, screenPosition, Camera.main, out localPos)) {
            return localPos;
        }
        else {
            return Vector2.zero;
        }
    }

    void Awake()
    {
        _rectTransform = GetComponent<RectTransform>();
    }

    void Start()
    {
        _texRender = new Texture2D(_image.mainTexture.width, _image.mainTexture.height, TextureFormat.ARGB32, true);
        texRenderWidth = _texRender.width;
        texRenderHeight = _texRender.height;
        texRenderHalfWidth = texRenderWidth / 2;
        texRenderHalfHeight = texRenderHeight / 2;
        // A fresh array has clear false and step 0 for every entry.
        bitMap = new GGBitMap[texRenderHeight + 1, texRenderWidth + 1];
        Reset(false);
    }

    public void OnPointerDown(UnityEngine.EventSystems.PointerEventData data) {
        start = ConvertSceneToUI(data.position);
        isMove = true;
    }

    public void OnPointerUp(UnityEngine.EventSystems.PointerEventData data) {
        isMove = false;
        // isMove is already false here, so Update draws nothing more. This call adds the last
        // segment up to the release point.
        OnMouseMove(data.position); //鼠标抬起时再画一条线段（解决快速抬起会出现缺失一块的问题）

        start = Vector2.zero;

        // Step numbers keep counting across strokes and start at 1, so no segment shares its number
        // with an earlier stroke or with the 0 of fresh bitMap entries.
        currStep++;
    }

    void Update()
    {
        if (isMove) {
            OnMouseMove(Input.mousePosition);
            // On opening, the texture is not applied here because checkState has already called
            // Reset(true), which applies the texture and sets it.
            if (!_isOpened && checkState()) {
                isMove = false;
                start = Vector2.zero;
                _isOpened = true;
                _onOpened(true);
            }
            else {
                _texRender.Apply();
                _image.material.SetTexture("_RendTex", _texRender);
            }
        }
    }
    /// <summary>
    /// 检测左上角或右下角区域（宽高各2/5）是否已刮开一半
    /// </summary>
    bool checkState() {
        // Tests the top-left corner (low x, high y, since texture y grows upward) and then the
        // bottom-right corner. For example, with a 500x300 texture, xNumber is 200, yNumber is
        // 120, and a corner must have at least 12000 cleared pixels.
        int clearPixelNumber;
        int xNumber = (int)(texRenderWidth * 0.4f);
        int yNumber = (int)(texRenderHeight * 0.4f);
        for (int j = 0; j < 2; j++) {
            clearPixelNumber = 0;
            if (j == 0) {
                for (int i = 0; i <= xNumber; i++) {
                    for (int k = _texRender.height - yNumber; k <= _texRender.height; k++) {
                        if (bitMap[k, i].clear) {
                            clearPixelNumber++;
                        }
                    }
                }
            } else {
                for (int i = _texRender.width - xNumber; i <= _texRender.width; i++) {
                    for (int k = 0; k <= yNumber; k++) {
                        if (bitMap[k, i].clear) {
                            clearPixelNumber++;
                        }
                    }
                }
            }
            if (clearPixelNumber >= (int)(xNumber * yNumber * 0.5f)) {
                // Makes the whole mask transparent, but leaves bitMap and the stroke state
                // unchanged.
                Reset(true);
                return true;
            }
        }
        return false;
    }

    private void OnMouseMove(Vector2 position) {
        end = ConvertSceneToUI(position); //update coordinate
        // Skips the segment when no stroke has started or the pointer has not moved. Then end is
        // kept only as the latest point.
        if (start.Equals(Vector2.zero) || start.Equals(end)) return;
        // Local rect coordinates are offset by half the texture size, so the rect's local origin
        // lands on the texture centre.
        int xStart = (int)start.x + texRenderHalfWidth;
        int yStart = (int)start.y + texRenderHalfHeight;
        int xEnd = (int)end.x + texRenderHalfWidth;
        int yEnd = (int)end.y + texRenderHalfHeight;
        GGBHam(xStart, yStart, xEnd, yEnd, currStep);
        start = end; //update start
        currStep++;
    }

    public void OnClick() {
        Debug.Log("Reset");
        Reset(false);
    }

    public void Reset(bool clear) {
        if (!_texRender) return;

        _isOpened = false;

        for (int i = 0; i < texRenderWidth; i++) {
            for (int j = 0; j < texRenderHeight; j++) {
                Color c = _texRender.GetPixel(i, j);
                // A full reset also drops the old bitMap and ends any stroke. A clearing reset
                // keeps both.
                c.a = clear ? 0 : 1; //clear=true的时候透明度为0，用于消除蒙板
                _texRender.SetPixel(i, j, c);
            }
        }
        _texRender.Apply();
        _image.material.SetTexture("_RendTex", _texRender);
        if (!clear) {
            bitMap = new GGBitMap[texRenderHeight + 1, texRenderWidth + 1];
            isMove = false;
            start = Vector2.zero;
        }
    }

    private void SetPixel(int x, int y, int step) {
        if (x < 0 || x > texRenderWidth || y < 0 || y > texRenderHeight) return;
        // A pixel is faded at most once per step, so overlapping discs within one segment do not
        // fade it twice.
        if (bitMap[y, x].step == step || bitMap[y, x].clear) return;
        Color c = _texRender.GetPixel(x, y);
        if (c.a != 0)
        {
            // Starting from alpha 1, the first segment gives 0.5, which is not clear yet. A second
            // segment gives 0, which is at or below 0.3, so the pixel is marked clear.
            c.a -= 0.5f;
            _texRender.SetPixel(x, y, c);
        }
        if (0.3f >= c.a)
        {
            bitMap[y, x].clear = true;
        }
        bitMap[y, x].step = step;
    }

    private void DrawBrushPoint(int px, int py, int r, int step) {
        // Scans the square from px-r up to, but not including, px+r on each axis, and keeps the
        // points within distance r of the centre.
        Rect rect = new Rect(px - r, py - r, r + r, r + r);
        int cx = (int)rect.xMin + r;
        int cy = (int)rect.yMin + r;
        int r2 = r * r;
        for (int i = (int)rect.xMin; i < (int)rect.xMax; i++) {
            for (int j = (int)rect.yMin; j < (int)rect.yMax; j++) {
                if ((i - cx) * (i - cx) + (j - cy) * (j - cy) > r2) continue;
                SetPixel(i, j, step);
            }
        }
    }

    int sgn(int x) {
        if (x > 0)
            return 1;
        if (x < 0)
            return -1;
        else
            return 0;
    }

    /// <summary>
    /// Bresenham line: it steps along the longer axis `majorLength` times, and the error term
    /// decides when to also step the shorter axis. A brush disc is stamped at every point, including
    /// the start.
    /// </summary>
    void GGBHam(int xstart, int ystart, int xend, int yend, int step)
    {
        int x, y;
        int straightStepX, signX, straightStepY, minorLength;
        int diagonalStepX, diagonalStepY;
        int dx, dy;
        int majorLength, error;
        int brushRadius = brushScale / 2;

        dx = xend - xstart;
        dy = yend - ystart;
        signX = sgn(dx);
        // Holds the sign of dy for now. The branch below either moves it into diagonalStepY or
        // keeps it as the straight step.
        straightStepY = sgn(dy);

        if (dx < 0)
            dx = -dx;
        if (dy < 0)
            dy = -dy;
        if (dx > dy) {
            straightStepX = signX;
            diagonalStepX = signX;
            diagonalStepY = straightStepY;
            straightStepY = 0;
            minorLength = dy;
            majorLength = dx;
        } else {
            straightStepX = 0;
            diagonalStepX = signX;
            diagonalStepY = straightStepY;
            minorLength = dx;
            majorLength = dy;
        }

        x = xstart;
        y = ystart;

        // Example from (0,0) to (5,2): major is 5, minor is 2, and error starts at 2. The steps
        // are straight to (1,0), diagonal to (2,1), straight to (3,1), diagonal to (4,2), and
        // straight to (5,2), ending exactly on the end point.
        error = majorLength / 2;

        DrawBrushPoint(x, y, brushRadius, step);

        for (int i = 0; i < majorLength; i++) {
            error -= minorLength;
            if (error < 0) {
                error += majorLength;
                x += diagonalStepX;
                y += diagonalStepY;
            } else {
                x += straightStepX;
                y += straightStepY;
            }

            DrawBrushPoint(x, y, brushRadius, step);
        }
    }
}
