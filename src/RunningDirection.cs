/*
 * Four direction values, two horizontal and two vertical.
 */
namespace ivf_tl_CustomControls;

public enum RunningDirection
{
    RightToLeft, LeftToRight, BottomToTop, TopToBottom
}
