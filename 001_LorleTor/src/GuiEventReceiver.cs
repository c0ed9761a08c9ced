/*
 * Callbacks that GuiEventForward calls with the GameObject that raised each input event.
 */
using UnityEngine;
public interface GuiEventReceiver
{
    void OnClick(UnityEngine.GameObject eventTarget);
    void OnTooltip(UnityEngine.GameObject eventTarget);
    void OnHover(UnityEngine.GameObject eventTarget, bool isOver);
    void OnPress(UnityEngine.GameObject eventTarget, bool pressed);
}
