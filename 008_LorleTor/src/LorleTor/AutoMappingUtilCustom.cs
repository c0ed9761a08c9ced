/*
 * Customizes AutoMappingUtil through two static callbacks that Init installs; Init has to run
 * before any mapping for them to apply. OnAutomaping takes over fields of type UIButtonHolder and
 * ScrollViewHolder<>. It returns true for those even when no object is found, and false so that
 * other fields fall back to AutoMappingUtil. For button fields it turns the named callback method
 * into a ForwardMessageOnNguiWndEvent delegate by reflection and finds the child UIButton. It then
 * wires a GuiEventForward, a UIButtonControl and the click sound through OnComponentBindEvent, and
 * finally maps the holder's own fields beneath the button.
 */
using System;
using System.Reflection;

using UnityEngine;

namespace LorleTor
{
    public class AutoMappingUtilCustom
    {
        public static void Init()
        {
            AutoMappingUtil.OnComponentBind = OnComponentBindEvent;
            AutoMappingUtil.OnAutomapingCallBack = OnAutomaping;
        }

        /// <summary>
        /// 自訂automaping
        /// </summary>
        private static bool OnAutomaping(FieldInfo finfo, string ObjectName, 
            string CallbackName, int ArrayIndexSize,
            object classDataInstance, object eventHandleInstance, 
            Transform parent)
        {
            if (finfo.FieldType == typeof(UIButtonHolder))
            {
                ForwardMessageOnNguiWndEvent guiEvent = null;

                // 根據指定CallbackName，建立委派呼叫
                if (!string.IsNullOrEmpty(CallbackName))
                {
                    // Both public and non-public, instance and static methods are searched; an
                    // overloaded name makes GetMethod throw, and a signature that does not fit the
                    // delegate makes CreateDelegate throw.
                    MethodInfo methodInfo = eventHandleInstance.GetType().GetMethod(CallbackName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
                    if (methodInfo != null)
                    {
                        // Static methods are bound without a target; instance methods are bound to
                        // eventHandleInstance.
                        guiEvent = (methodInfo.IsStatic
                            ? System.Delegate.CreateDelegate(typeof(ForwardMessageOnNguiWndEvent), methodInfo)
                            : System.Delegate.CreateDelegate(typeof(ForwardMessageOnNguiWndEvent), eventHandleInstance, methodInfo)) as ForwardMessageOnNguiWndEvent;
                    }
                }

                UIButtonHolder uiBtnHolder = null;
                // guiEvent may still be null here; the button is then mapped without any event
                // wiring.
                uiBtnHolder = SRegistUIButtonHolder(AutoMappingUtil.ResolveAttributeName(ObjectName, finfo.Name), guiEvent, parent);
                // SRegistUIButtonHolder always returns a holder, so the field is set even when its
                // Btn is null.
                if (uiBtnHolder != null)
                {
                    finfo.SetValue(classDataInstance, uiBtnHolder);
                }

                return true;
            }
            else if (finfo.FieldType.IsGenericType && finfo.FieldType.GetGenericTypeDefinition() == typeof(ScrollViewHolder<>))
            {
                GameObject go = AutoMappingUtil.GetGameObjectByAttributeName(finfo.Name, ObjectName, parent);
                if (go != null)
                {
                    // Creates the field's closed generic type and treats it through its
                    // ScrollViewHolderBase base.
                    ScrollViewHolderBase holderBase = (ScrollViewHolderBase)System.Activator.CreateInstance(finfo.FieldType);

                    holderBase.Init(go, eventHandleInstance, null);
                    finfo.SetValue(classDataInstance, holderBase);
                }
                // When the object is missing, the field is left as it was but still reported as
                // handled.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reuses an existing GuiEventForward, so an object keeps a single forwarder; EventIndex is
        /// copied from AutoMappingUtil at bind time.
        /// </summary>
        private static GuiEventForward GenerateEventForward(Component uiComp, ForwardMessageOnNguiWndEvent guiEvent)
        {
            GuiEventForward forward = uiComp.GetComponent<GuiEventForward>();
            if (forward == null)
            {
                forward = uiComp.gameObject.AddComponent<GuiEventForward>();
            }
            if (forward != null)
            {
                forward.RegistCustomDelegateOnNguiEvent(guiEvent);
                forward.EventIndex = AutoMappingUtil.EventIndex;
            }
            return forward;
        }

        private static bool OnComponentBindEvent(UnityEngine.Component uiComp, ForwardMessageOnNguiWndEvent guiEvent)
        {
            if (uiComp != null && guiEvent != null)
            {
                GuiEventForward counterpart = null;
                // Exact type comparison, so subclasses of UIButton or UISlider fall through and
                // only the method's result of true is returned.
                if (uiComp.GetType() == typeof(UIButton))
                {
                    counterpart = GenerateEventForward(uiComp, guiEvent);
                    if (counterpart != null)
                    {
                        counterpart.EnableOnClick = true;
                    }

                    UIButtonControl uiBtnControl = uiComp.GetComponent<UIButtonControl>();
                    if (uiBtnControl == null)
                    {
                        uiBtnControl = uiComp.gameObject.AddComponent<UIButtonControl>();
                    }
                    
                    // The click sound is replaced only when a UIPlaySound is already present; none
                    // is added.
                    UIPlaySound playSound = uiComp.GetComponent<UIPlaySound>();
                    if (playSound != null)
                    {
                        playSound.audioClip = SoundManager.Instance.GetAudioClip("Button1");
                    }
                }
                else if (uiComp.GetType() == typeof(UISlider))
                {
                    var uislider = uiComp as UISlider;
                    if (uislider != null)
                    {
                        counterpart = GenerateEventForward(uiComp, guiEvent);
                        if (counterpart != null)
                        {
                            // Slider value changes are routed to the forwarder's SliderOnChange.
                            EventDelegate.Add(uislider.onChange, new EventDelegate(counterpart.SliderOnChange));
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 快速註冊UI按鈕Holder的工具
        /// </summary>
        protected static UIButtonHolder SRegistUIButtonHolder(string name, ForwardMessageOnNguiWndEvent guiEvent, Transform parent)
        {
            UIButtonHolder uiBtnHolder = new UIButtonHolder();
            uiBtnHolder.Btn = AutoMappingUtil.SGetChildComponent<UIButton>(name, guiEvent, parent);
            if (uiBtnHolder.Btn != null)
            {
                OnComponentBindEvent(uiBtnHolder.Btn, guiEvent);
                uiBtnHolder.OwnerObj = uiBtnHolder.Btn.gameObject;
                // The holder serves as both data and handler instance, and the mapping is rooted
                // at the button, so its nested fields resolve to the button's children.
                AutoMappingUtil.ProcessAutoMapping(uiBtnHolder, uiBtnHolder, uiBtnHolder.Btn.transform, string.Empty);
            }
            return uiBtnHolder;
        }
    }
}
