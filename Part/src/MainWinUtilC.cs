/*
 * Computes one uniform scale so a winW×winH game window fits the screen: it fits the height first
 * and shrinks further if the width then overflows, with fixed margins reserved only in windowed
 * mode.
 */
using UnityEngine;

public class MainWinUtilC
{
    private static int widthGap = 110;

    private static int heightGap = 10 + 63 + 13;

    /// <summary>
    /// 计算游戏主界面缩放比例
    /// </summary>
    /// <param name="winW">游戏窗口的宽度</param>
    /// <param name="winH">游戏窗口的高度</param>
    /// <param name="isFullScreen">游戏是否全屏</param>
    /// <param name="screenW">需要显示的游戏窗口所在屏幕的宽度</param>
    /// <param name="screenH">需要显示的游戏窗口所在屏幕的高度</param>
    /// <returns></returns>
    public static float calWinScale(int winW, int winH, bool isFullScreen, float screenW, float screenH)
    {
        float wantWidth = screenW - (isFullScreen ? 0 : widthGap);
        float wantHeight = screenH - (isFullScreen ? 0 : heightGap);
        float factor = wantHeight / winH;
        float constraintWidth = factor * winW;
        float constraintHeight = wantHeight;
        // E.g. 1136×640 windowed on a 1280×1024 screen: the target is 1170×938, fitting the height
        // gives a width of 1664.95 > 1170, so the height becomes 938 × 0.7027 ≈ 659.2 and the
        // result is ≈ 1.03.
        if (constraintWidth > wantWidth)
        {
            float wFactor = wantWidth / constraintWidth;
            constraintWidth = wantWidth;
            constraintHeight *= wFactor;
        }
        return constraintHeight / winH;
    }
}
