/// <summary>
/// 刮刮乐每个像素的状态：是否已刮开，以及最后一次刮到它的笔画步数
/// </summary>
public struct GGBitMap
{
    public bool clear;

    public int step;
}
