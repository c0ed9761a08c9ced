/*
 * Forwards UI input events from its GameObject to listeners. Each input handler first checks its
 * Enable flag and then calls the general receiver if one is set. It then calls either the window
 * handler or, when no window handler is set, the registered delegate with an EventArgObj that
 * carries EventIndex. RegistCustomDelegateOnNguiEvent registers the delegate, and SliderOnChange
 * reaches only that delegate.
 */
using System;
using UnityEngine;
using LorleTor;
public class GuiEventForward : MonoBehaviour
{
    LorleTor.ForwardMessageOnNguiWndEvent _customDelegateOnNguiWndEvent = null;
    public bool EnableOnClick = false;
    public bool EnableOnTooltip = false;
    public bool EnableOnHover = false;
    public bool EnableOnPress = false;
    [SerializeField]
    public int EventIndex = 0;
    /// <summary>
    /// Keeps only the first delegate. While one is set, later calls leave it unchanged, so a second
    /// listener must unregister the first before it can register.
    /// </summary>
    public void RegistCustomDelegateOnNguiEvent(LorleTor.ForwardMessageOnNguiWndEvent myEvent)
    {
        if(_customDelegateOnNguiWndEvent == null)
        {
            _customDelegateOnNguiWndEvent = myEvent;
        }
        else
        {            
        }
    }
    public void UnRegistCustomDelegateOnNguiEvent(LorleTor.ForwardMessageOnNguiWndEvent myEvent)
    {
        // Removing the held delegate leaves the field null, which lets the next registration take
        // effect.
        _customDelegateOnNguiWndEvent -= myEvent;
    }

    public GuiEventReceiver _eventReceiver;
    public GuiEventReceiver _eventReceiverWndHandler;
    // Use this for initialization
    void Start () {
        if(_eventReceiver == null)
        {
        }
    }
    public void SliderOnChange()
    {
        if (_customDelegateOnNguiWndEvent != null)
        {
            _customDelegateOnNguiWndEvent(
                new EventArgObj(this, ENguiEventType.OnSliderChange, EventIndex, null)
            );
        }
    }
    /// <summary>
    /// The general receiver and the window handler can both run, but the delegate runs only when no
    /// window handler is set. An exception from any of them is logged and stops the remaining calls
    /// for this event.
    /// </summary>
    void OnClick()
    {
        if (EnableOnClick == false)
            return;
        try
        {
            if (_eventReceiver != null)
            {
                _eventReceiver.OnClick(this.gameObject);
            }
            if (_eventReceiverWndHandler != null)
            {
                _eventReceiverWndHandler.OnClick(this.gameObject);
            }
            else if (_customDelegateOnNguiWndEvent != null)
            {
                _customDelegateOnNguiWndEvent(
                    new EventArgObj(this, ENguiEventType.onClick, EventIndex, null)
                    );
            }
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    void OnHover(bool isOver)
    {
        if (EnableOnHover == false)
            return;
        try
        {
            if (_eventReceiver != null)
            {
                _eventReceiver.OnHover(this.gameObject, isOver);
            }
            if (_eventReceiverWndHandler != null)
            {
                _eventReceiverWndHandler.OnHover(this.gameObject, isOver);
            }
            else if (_customDelegateOnNguiWndEvent != null)
            {
                // Value carries isOver boxed as a bool, so a delegate must unbox it as bool; the
                // press handler does the same with pressed.
                _customDelegateOnNguiWndEvent(
                    new EventArgObj(this, ENguiEventType.onHover, EventIndex, isOver)
                    );
            }
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    void OnPress(bool pressed)
    {
        if (EnableOnPress == false)
            return;
        try
        {
            if (_eventReceiver != null)
            {
                _eventReceiver.OnPress(this.gameObject, pressed);
            }
            if (_eventReceiverWndHandler != null)
            {
                _eventReceiverWndHandler.OnPress(this.gameObject, pressed);
            }
            else if (_customDelegateOnNguiWndEvent != null)
            {
                _customDelegateOnNguiWndEvent(
                    new EventArgObj(this, ENguiEventType.onPress, EventIndex, pressed)
                    );
            }
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    /// <summary>
    /// Unlike the other handlers, this one has no try block, so exceptions from receivers reach the
    /// caller.
    /// </summary>
    void OnTooltip()
    {
        if (EnableOnTooltip == false)
            return;

        if (_eventReceiver != null)
        {
            _eventReceiver.OnTooltip(this.gameObject);
        }
        if (_eventReceiverWndHandler != null)
        {
            _eventReceiverWndHandler.OnTooltip(this.gameObject);
        }
        else if (_customDelegateOnNguiWndEvent != null)
        {
            _customDelegateOnNguiWndEvent(
                new EventArgObj(this, ENguiEventType.onTooltip, EventIndex, null)
                );
        }

    }
}
