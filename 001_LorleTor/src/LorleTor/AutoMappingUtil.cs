/*
 * Binds object fields by reflection, either to a Unity transform hierarchy or to XML attributes.
 * ProcessAutoMapping walks the fields marked AutoMapping and hands each to ProcessMapping.
 * ProcessMapping finds the named child and stores a component, a GameObject, a list built from
 * numbered children, or a new data instance mapped recursively beneath that child.
 * ProcessAutoMappingXML does the same for AutoMappingGameData fields, parsing attribute text into
 * strings, numbers and lists of prefixed sub-objects. A static stack of event indices is pushed
 * around each list element so the OnComponentBind hook can read the element's index through
 * EventIndex; the hooks and the stack are static.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Reflection;
using System.Collections;
using System.Xml;

namespace LorleTor
{
    /// <summary>
    /// Kinds of UI event reported in EventArgObj.NguiEventType; None is the default.
    /// </summary>
    public enum ENguiEventType
    {
        None,
        onHover,
        onPress,
        onClick,
        onDoubleClick,
        onSelect,
        onDrag,
        onDrop,
        onInput,
        onSubmit,
        onTooltip,
        onSelectionChange,
        OnSliderChange
    }

    /// <summary>
    /// Payload handed to ForwardMessageOnNguiWndEvent: the forwarding component, the event kind,
    /// the forwarder's index and an optional value. GuiEventForward sends a bool for hover and
    /// press and null for its other events.
    /// </summary>
    public class EventArgObj
    {
        public MonoBehaviour Obj;
        public ENguiEventType NguiEventType = ENguiEventType.None;
        public int EventIndex = 0;
        public object Value = null;
        public EventArgObj(MonoBehaviour obj, ENguiEventType eventType, int eventIndex, object value)
        {
            Obj = obj;
            NguiEventType = eventType;
            EventIndex = eventIndex;
            Value = value;
        }
    }
    /// <summary>
    /// Callback signature that ProcessMapping builds from a method name on the handler instance, so
    /// a method bound by name must take one EventArgObj and return void.
    /// </summary>
    public delegate void ForwardMessageOnNguiWndEvent(EventArgObj arg);

    /// <summary>
    /// Parse Parse object from xml or attribute utility
    /// </summary>
    public class AutoMappingUtil
    {

        /// <summary>
        /// When true, mapping logs each field it checks and each nested class it looks up.
        /// </summary>
        public static bool DbgMsg = false;

        /// <summary>
        /// Index on top of the stack, or 0 when nothing is pushed. It means something only between
        /// a push and its pop, such as during one list element's lookup.
        /// </summary>
        public static int EventIndex
        {
            get
            {
                if (EventIndexStack.Count > 0)
                {
                    return EventIndexStack[EventIndexStack.Count - 1];
                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// Pushes and pops pair up around each list element. A nested list pushes over the outer
        /// index, and its pop restores the outer one.
        /// </summary>
        static List<int> EventIndexStack = new List<int>();
        public static void PushEventIndex(int index)
        {
            EventIndexStack.Add(index);
        }
        /// <summary>
        /// Popping an empty stack does nothing, so an extra pop does not throw.
        /// </summary>
        public static void PopEventIndex()
        {
            if (EventIndexStack.Count > 0)
            {
                EventIndexStack.RemoveAt(EventIndexStack.Count - 1);
            }
        }

        /// <summary>
        /// Hook run for each component found by attribute name, together with the callback resolved
        /// for it; ProcessMapping ignores the bool it returns.
        /// </summary>
        public delegate bool EventOnComponentBind(Component uicomp, ForwardMessageOnNguiWndEvent guiEvent);
        public static EventOnComponentBind OnComponentBind;

        /// <summary>
        /// Hook tried only for fields that are neither component subclasses nor GameObjects.
        /// Returning true means it handled the field, and ProcessMapping stops there.
        /// </summary>
        public delegate bool EventOnAutomaping(FieldInfo finfo, string ObjectName, string CallbackName, int ArrayIndexSize, object classDataInstance, object eventHandleInstance, UnityEngine.Transform parent);
        public static EventOnAutomaping OnAutomapingCallBack;

        /// <summary>
        /// A null parent or a missing child gives null, and an empty name means the parent itself.
        /// A name with slashes is a path, e.g. "Panel/Button" finds Button under Panel.
        /// </summary>
        public static T SGetChildComponent<T>(string name, ForwardMessageOnNguiWndEvent guiEvent, Transform parentTransform) where T : UnityEngine.Component
        {
            if (parentTransform != null)
            {
                Transform child = null;

                if (!string.IsNullOrEmpty(name))
                {
                    child = parentTransform.Find(name);
                }
                else
                {
                    child = parentTransform;
                }

                if (child != null)
                {
                    return child.GetComponent<T>();
                }
            }
            return null;
        }

        /// <summary>
        /// A null or empty attribute name falls back to the field name, and "/" becomes the empty
        /// name, which the component lookups read as the parent itself. E.g. ("/", "btnOk") gives
        /// "" and (null, "btnOk") gives "btnOk".
        /// </summary>
        public static string ResolveAttributeName(string nameAtt, string fieldName)
        {
            if (!string.IsNullOrEmpty(nameAtt))
            {
                if (nameAtt.Equals("/"))
                    return "";
                else
                    return nameAtt;
            }
            else
                return fieldName;
        }
        /// <summary>
        /// Same lookup as SGetChildComponent, but with the component type given at run time, as
        /// reflection supplies it.
        /// </summary>
        public static UnityEngine.Component NGUIGetChildMonoComponent(System.Type monoType, string name, ForwardMessageOnNguiWndEvent guiEvent, Transform parentTransform)
        {
            if (parentTransform != null)
            {
                Transform child = null;

                if (!string.IsNullOrEmpty(name))
                {
                    child = parentTransform.Find(name);
                }
                else
                {
                    child = parentTransform;
                }

                if (child != null)
                {
                    return child.GetComponent(monoType);
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the component and, only when one is found, passes it with the callback to
        /// OnComponentBind; that hook is the only way a resolved callback reaches the component.
        /// </summary>
        private static UnityEngine.Component GetComponentByAttributeName(System.Type monoType, string fieldInfoName, string nameAtt, ForwardMessageOnNguiWndEvent guiEvent, UnityEngine.Transform parentTransform)
        {
            UnityEngine.Component comp = NGUIGetChildMonoComponent(monoType, ResolveAttributeName(nameAtt, fieldInfoName), guiEvent, parentTransform);
            if (comp != null)
            {
                if (OnComponentBind != null)
                {
                    OnComponentBind(comp, guiEvent);
                }
            }
            return comp;
        }

        /// <summary>
        /// Leaves the field unchanged when nothing is found, so a value set earlier survives.
        /// </summary>
        private static void SetMonoFieldInfoByAttributeName(System.Type monoType, object classDataInstance, FieldInfo fieldInfo, string nameAtt, ForwardMessageOnNguiWndEvent guiEvent, UnityEngine.Transform parentTransform)
        {
            UnityEngine.Component comp = GetComponentByAttributeName(monoType, fieldInfo.Name, nameAtt, guiEvent, parentTransform);
            if (comp != null)
            {
                fieldInfo.SetValue(classDataInstance, comp);
            }
        }

        private static void SetFieldInfoByAttributeName<T>(object classDataInstance, FieldInfo fieldInfo, string nameAtt, ForwardMessageOnNguiWndEvent guiEvent, UnityEngine.Transform parentTransform) where T : UnityEngine.Component
        {
            T comp = default(T);
            comp = SGetChildComponent<T>(ResolveAttributeName(nameAtt, fieldInfo.Name), guiEvent, parentTransform);

            if (OnComponentBind != null)
            {
                OnComponentBind(comp, guiEvent);
            }

            if (comp != null)
            {
                fieldInfo.SetValue(classDataInstance, comp);
            }
        }

        /// <summary>
        /// A null parent or a missing child leaves the field as it was.
        /// </summary>
        private static void SetGameObjectFieldInfoByAttributeName(object classDataInstance, FieldInfo fieldInfo, string nameAtt, UnityEngine.Transform parentTransform)
        {
            UnityEngine.GameObject obj = null;

            if (parentTransform != null)
            {
                Transform child = parentTransform.Find(ResolveAttributeName(nameAtt, fieldInfo.Name));
                if (child != null)
                {
                    obj = child.gameObject;
                }
            }
            if (obj != null)
            {
                fieldInfo.SetValue(classDataInstance, obj);
            }
        }

        /// <summary>
        /// Searches for nameAtt when it is given and for fieldInfoName otherwise; unlike
        /// ResolveAttributeName, it gives "/" no special meaning.
        /// </summary>
        public static UnityEngine.GameObject GetGameObjectByAttributeName(string fieldInfoName, string nameAtt, UnityEngine.Transform parentTransform)
        {
            UnityEngine.GameObject obj = null;
            if (!string.IsNullOrEmpty(nameAtt))
            {
                if (parentTransform != null)
                {
                    Transform child = parentTransform.Find(nameAtt);
                    if (child != null)
                    {
                        obj = child.gameObject;
                    }
                }
            }
            else
            {
                if (parentTransform != null)
                {
                    Transform child = parentTransform.Find(fieldInfoName);
                    if (child != null)
                    {
                        obj = child.gameObject;
                    }
                }
            }
            return obj;

        }
        /// <summary>
        /// Maps one field. The callback name falls back to the one given by the enclosing field, so
        /// list elements and nested classes inherit their parent's callback.
        /// </summary>
        public static void ProcessMapping(FieldInfo finfo, string ObjectName, string CallbackName, int ArrayIndexSize, object classDataInstance, object eventHandleInstance, UnityEngine.Transform parent, string parentCallBackName = "")
        {
            string cbName = "";

            if (!string.IsNullOrEmpty(CallbackName))
                cbName = CallbackName;
            else
                cbName = parentCallBackName;

            if (DbgMsg)
                Debug.Log("  check field " + finfo.Name);

            // IsSubclassOf is false for Component itself, so a field typed exactly Component is
            // not handled by this branch.
            if (finfo.FieldType.IsSubclassOf(typeof(UnityEngine.Component)))
            {
                ForwardMessageOnNguiWndEvent cb = null;
                if (!string.IsNullOrEmpty(cbName))
                {
                    // The lookup includes non-public instance methods. A missing method leaves cb
                    // null and the component is still bound, while a method with a different
                    // signature makes CreateDelegate throw, and overloaded names make GetMethod
                    // throw.
                    MethodInfo mi = eventHandleInstance.GetType().GetMethod(cbName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                    if (mi != null)
                    {
                        cb = (ForwardMessageOnNguiWndEvent)Delegate.CreateDelegate(typeof(ForwardMessageOnNguiWndEvent), eventHandleInstance, mi.Name);
                    }
                }
                SetMonoFieldInfoByAttributeName(finfo.FieldType, classDataInstance, finfo, ObjectName, cb, parent);
            }
            else if (finfo.FieldType == typeof(UnityEngine.GameObject))
            {
                SetGameObjectFieldInfoByAttributeName(classDataInstance, finfo, ObjectName, parent);
            }
            else
            {
                if (OnAutomapingCallBack != null)
                {
                    if (OnAutomapingCallBack(finfo, ObjectName, CallbackName, ArrayIndexSize, classDataInstance, eventHandleInstance, parent) == true)
                        return;
                }

                // The list is built fresh and assigned, replacing any list already in the field;
                // when no children match, the field gets an empty list.
                if (finfo.FieldType.IsGenericType && finfo.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                {
                    object listObj;
                    IList obj = (IList)System.Activator.CreateInstance(finfo.FieldType);

                    System.Type[] fTypes = finfo.FieldType.GetGenericArguments();
                    listObj = obj;

                    if (fTypes.Length == 1)
                    {
                        // With no size given, the size is worked out from child names. For
                        // ObjectName "Grid/Item" with children Item0, Item3 and ItemX, the size is
                        // 4. Elements 1 and 2 are still looked up and get null when missing.
                        // A null or empty ObjectName takes the field name.
                        if (string.IsNullOrEmpty(ObjectName))
                            ObjectName = finfo.Name;
                        // A size of zero or less asks for the size to be inferred from the
                        // children's names.
                        if (ArrayIndexSize <= 0)
                        {
                            //find array size 1by1
                            int idx = ObjectName.LastIndexOf("/");
                            string parentName = "";
                            string fieldName = "";
                            if (idx < 0)
                            {
                                parentName = "";
                                fieldName = ObjectName;
                            }
                            else
                            {
                                parentName = ObjectName.Substring(0, idx);
                                fieldName = ObjectName.Substring(idx + 1, ObjectName.Length - idx - 1);
                            }
                            Transform parentT = parent;
                            if (!string.IsNullOrEmpty(parentName))
                            {
                                // A missing parent path makes parentT null, so the size stays
                                // unset and the list comes out empty.
                                parentT = parent.Find(parentName);
                            }

                            if (parentT != null)
                            {
                                for (int i = 0; i < parentT.childCount; i++)
                                {
                                    var child = parentT.GetChild(i);
                                    // Matches the prefix only at the start, and the remaining text
                                    // must parse as an int. "Item12" gives 12 and raises the size
                                    // to 13, while "Item" alone or "ItemX" is skipped.
                                    if (child.name.IndexOf(fieldName) == 0)
                                    {
                                        string idxString = child.name.Substring(fieldName.Length);
                                        if (!string.IsNullOrEmpty(idxString))
                                        {
                                            int resultIndex = 0;
                                            if (int.TryParse(idxString, out resultIndex))
                                            {
                                                // Keeps the highest index plus one, so the order of
                                                // the children doesn't matter.
                                                if (resultIndex + 1 > ArrayIndexSize)
                                                {
                                                    ArrayIndexSize = (resultIndex + 1);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Element i is looked up as ObjectName + i from the original parent, e.g.
                        // "Grid/Item" with i = 2 gives "Grid/Item2". The field-name fallback never
                        // applies because ObjectName was filled in above.
                        if (ArrayIndexSize > 0)
                        {
                            for (int i = 0; i < ArrayIndexSize; i++)
                            {
                                if (fTypes[0].IsSubclassOf(typeof(UnityEngine.Component)))
                                {
                                    // The index is pushed while the component is found so that
                                    // OnComponentBind reads it through EventIndex. The callback is
                                    // resolved again for each element, and a missing child adds
                                    // null.
                                    PushEventIndex(i);
                                    ForwardMessageOnNguiWndEvent cb = null;
                                    if (!string.IsNullOrEmpty(cbName))
                                    {
                                        MethodInfo mi = eventHandleInstance.GetType().GetMethod(cbName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                                        if (mi != null)
                                        {
                                            cb = (ForwardMessageOnNguiWndEvent)Delegate.CreateDelegate(typeof(ForwardMessageOnNguiWndEvent), eventHandleInstance, mi.Name);
                                        }
                                    }
                                    var c = GetComponentByAttributeName(fTypes[0], finfo.Name + i.ToString(), ObjectName + i.ToString(), cb, parent);
                                    PopEventIndex();
                                    obj.Add(c);
                                }
                                else if (fTypes[0] == typeof(UnityEngine.GameObject))
                                {
                                    // A missing child adds null, which keeps each list position
                                    // equal to its index.
                                    UnityEngine.GameObject c = GetGameObjectByAttributeName(finfo.Name + i.ToString(), ObjectName + i.ToString(), parent);
                                    obj.Add(c);
                                }
                                else
                                {
                                    // The element type needs a parameterless constructor. An
                                    // element is added even when its child is missing, and it then
                                    // keeps its constructed values.
                                    object tempData = System.Activator.CreateInstance(fTypes[0]);
                                    UnityEngine.GameObject o = null;
                                    Transform child = parent.Find(ResolveAttributeName(ObjectName + i.ToString(), finfo.Name + i.ToString()));
                                    if (child != null)
                                    {
                                        o = child.gameObject;
                                    }
                                    if (o != null)
                                    {
                                        // Pushing i here makes every component bound inside this
                                        // element see i as EventIndex.
                                        PushEventIndex(i);
                                        ProcessAutoMapping(tempData, eventHandleInstance, o.transform, cbName);
                                        PopEventIndex();
                                    }
                                    obj.Add(tempData);
                                }
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                    if (listObj != null)
                    {
                        finfo.SetValue(classDataInstance, listObj);
                    }
                }
                else
                {
                    // Any other field type is instantiated and mapped recursively under the child
                    // named by ObjectName or the field name, inheriting cbName. It is assigned
                    // even when the child is missing, and the type needs a parameterless
                    // constructor.
                    object tt = System.Activator.CreateInstance(finfo.FieldType);
                    if (DbgMsg)
                    {
                        Debug.Log("其他Class類型 parent " + parent.name + ".find " + ResolveAttributeName(ObjectName, finfo.Name));
                    }
                    Transform child = parent.Find(ResolveAttributeName(ObjectName, finfo.Name));
                    if (tt != null)
                    {
                        if (child != null)
                        {
                            if (DbgMsg)
                            {
                                Debug.Log("   find process automapping");
                            }
                            ProcessAutoMapping(tt, eventHandleInstance, child, cbName);
                        }
                        finfo.SetValue(classDataInstance, tt);
                    }
                }
            }
        }
        /// <summary>
        /// Maps one field by its name without reading its attribute, using the given settings
        /// instead; an unknown field name does nothing.
        /// </summary>
        public static void ProcessMappingManual(string name, string ObjectName, string CallbackName, int ArrayIndexSize, object classDataInstance, object eventHandleInstance, UnityEngine.Transform parent, string parentCallBackName = "")
        {
            var f = classDataInstance.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (f != null)
            {
                ProcessMapping(f, ObjectName, CallbackName, ArrayIndexSize, classDataInstance, eventHandleInstance, parent, parentCallBackName);
            }
        }
        /// <summary>
        /// Maps only fields whose attribute type is exactly AutoMapping, because subclasses fail
        /// the direct type comparison. These GetFields flags return the type's own fields and its
        /// inherited non-private ones, so private fields of base classes are not mapped.
        /// </summary>
        public static void ProcessAutoMapping(object classDataInstance, object eventHandleInstance, UnityEngine.Transform parent, string parentCallBackName = "")
        {
            if (DbgMsg)
                Debug.Log("ProcessAutoMapping parent=" + parent.name);

            FieldInfo[] f = classDataInstance.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < f.Length; i++)
            {

                object[] attributeArray = f[i].GetCustomAttributes(true);
                if (attributeArray.Length > 0)
                {
                    bool find = false;
                    AutoMapping a = null;
                    foreach (Attribute att in attributeArray)
                    {
                        if (att.GetType() == typeof(AutoMapping))
                        {
                            a = (AutoMapping)att;
                            find = true;
                            break;
                        }
                    }
                    if (find)
                    {
                        ProcessMapping(f[i], a.ObjectName, a.CallbackName, a.ArrayIndexSize, classDataInstance, eventHandleInstance, parent, parentCallBackName);
                    }
                }
            }
        }
        /// <summary>
        /// A null or empty value falls back to the default.
        /// </summary>
        public static string ParseStringToString(string value, string defaultValue = "")
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }
            else
                return value;
        }
        /// <summary>
        /// TryParse zeroes its out value on failure, so the default is set again afterwards. A null
        /// value or text like "12x" returns the default.
        /// </summary>
        public static int ParseStringToInt(string value, int defaultValue = 0)
        {
            int result = (int)defaultValue;
            if (!int.TryParse(value, out result))
            {
                result = (int)defaultValue;
            }
            return result;
        }
        /// <summary>
        /// Parsing uses the current culture, so whether "1.5" or "1,5" is read correctly depends on
        /// the locale.
        /// </summary>
        public static float ParseStringToFloat(string value, float defaultValue = 0)
        {
            float result = (float)defaultValue;
            if (!float.TryParse(value, out result))
            {
                result = (float)defaultValue;
            }
            return result;
        }
        public static double ParseStringToDouble(string value, double defaultValue = 0)
        {
            double result = (double)defaultValue;
            if (!double.TryParse(value, out result))
            {
                result = (double)defaultValue;
            }
            return result;
        }
        /// <summary>
        /// A negative number fails to parse and returns the default.
        /// </summary>
        public static UInt64 ParseStringToUInt64(string value, UInt64 defaultValue = 0)
        {
            UInt64 result = (UInt64)defaultValue;
            if (!UInt64.TryParse(value, out result))
            {
                result = (UInt64)defaultValue;
            }
            return result;
        }
        public static Int64 ParseStringToInt64(string value, Int64 defaultValue = 0)
        {
            Int64 result = (Int64)defaultValue;
            if (!Int64.TryParse(value, out result))
            {
                result = (Int64)defaultValue;
            }
            return result;
        }
        /// <summary>
        /// Reads one attribute whose name is the prefix plus ObjectName, or plus the field name
        /// when ObjectName is empty. A missing attribute stores an empty string or zero,
        /// overwriting any earlier value, and unsupported field types leave the field untouched.
        /// </summary>
        private static void SetFieldInfoByXML(object classDataInstance, FieldInfo fieldInfo, AutoMappingGameData AM, XmlAttributeCollection xmlAC, string prefixName = "")
        {
            object output = null;
            string name = AM.ObjectName;
            if (string.IsNullOrEmpty(name))
            {
                name = fieldInfo.Name;
            }
            name = prefixName + name;
            if (fieldInfo.FieldType == typeof(string))
            {
                XmlNode node = xmlAC.GetNamedItem(name);
                if (node != null)
                {
                    // Turns each literal backslash followed by n into a real newline, so attribute
                    // text can hold line breaks.
                    output = ParseStringToString(node.Value).Replace("\\n", "\n");
                }
                else
                {
                    output = "";
                }
            }
            else if (fieldInfo.FieldType == typeof(int))
            {
                XmlNode node = xmlAC.GetNamedItem(name);
                if (node != null)
                {
                    output = ParseStringToInt(node.Value);
                }
                else
                {
                    output = 0;
                }
            }
            else if (fieldInfo.FieldType == typeof(Int64))
            {
                XmlNode node = xmlAC.GetNamedItem(name);
                if (node != null)
                {
                    output = ParseStringToInt64(node.Value);
                }
                else
                {
                    output = (Int64)0;
                }
            }
            else if (fieldInfo.FieldType == typeof(UInt64))
            {
                XmlNode node = xmlAC.GetNamedItem(name);
                if (node != null)
                {
                    output = ParseStringToUInt64(node.Value);
                }
                else
                {
                    output = (UInt64)0;
                }
            }
            else if (fieldInfo.FieldType == typeof(float))
            {
                XmlNode node = xmlAC.GetNamedItem(name);
                if (node != null)
                {
                    output = ParseStringToFloat(node.Value);
                }
                else
                {
                    output = 0.0f;
                }
            }
            else if (fieldInfo.FieldType == typeof(double))
            {
                XmlNode node = xmlAC.GetNamedItem(name);
                if (node != null)
                {
                    output = ParseStringToDouble(node.Value);
                }
                else
                {
                    output = 0.0;
                }
            }
            else if (fieldInfo.FieldType.IsGenericType && fieldInfo.FieldType.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList obj = (IList)System.Activator.CreateInstance(fieldInfo.FieldType);

                System.Type[] fTypes = fieldInfo.FieldType.GetGenericArguments();
                output = obj;

                if (fTypes.Length == 1)
                {
                    for (int i = 0; i < AM.ArrayIndexSize; i++)
                    {
                        object tempData = System.Activator.CreateInstance(fTypes[0]);
                        ProcessAutoMappingXML(tempData, xmlAC, name + i + "_");
                        obj.Add(tempData);
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }
            if (output != null)
            {
                fieldInfo.SetValue(classDataInstance, output);
            }
        }

        /// <summary>
        /// Maps only fields whose attribute type is exactly AutoMappingGameData. prefixName is put
        /// before every attribute name and grows with each nested list level.
        /// </summary>
        public static void ProcessAutoMappingXML(object classDataInstance, XmlAttributeCollection xmlAC, string prefixName = "")
        {
            FieldInfo[] f = classDataInstance.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < f.Length; i++)
            {
                object[] attributeArray = f[i].GetCustomAttributes(true);
                if (attributeArray.Length > 0)
                {
                    bool find = false;
                    AutoMappingGameData a = null;
                    foreach (Attribute att in attributeArray)
                    {
                        if (att.GetType() == typeof(AutoMappingGameData))
                        {
                            a = (AutoMappingGameData)att;
                            find = true;
                            break;
                        }
                    }
                    if (find)
                    {
                        SetFieldInfoByXML(classDataInstance, f[i], a, xmlAC, prefixName);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Marks a field for ProcessAutoMapping. ObjectName is the child path (null uses the field name
    /// and "/" the parent itself), CallbackName is a method on the event handler instance, and
    /// ArrayIndexSize is a fixed list length, where 0 means it is inferred from child names.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false)]
    public class AutoMapping : Attribute
    {
        public string ObjectName;
        public string CallbackName;
        public int ArrayIndexSize;
        public AutoMapping(string objectName = null, string callback = null, int arrayIndexSize = 0)
        {
            this.CallbackName = callback;
            this.ObjectName = objectName;
            this.ArrayIndexSize = arrayIndexSize;
        }
        /// <summary>
        /// Shortcut for a fixed-size list with no callback of its own, which still inherits one
        /// from an enclosing field.
        /// </summary>
        public AutoMapping(string objectName, int arrayIndexSize) : this(objectName, null, arrayIndexSize)
        {
        }
        /// <summary>
        /// A list whose size comes from the child names; the map type only says what it holds.
        /// </summary>
        public AutoMapping(string objectName, string callback, EAutoMapType mapType) : this(objectName, callback, 0)
        {
        }
    }

    /// <summary>
    /// What a mapped list holds: data classes mapped onto children, or components.
    /// </summary>
    public enum EAutoMapType
    {
        CLASSLIST,
        COMPLIST
    }

    /// <summary>
    /// Marks a field for ProcessAutoMappingXML. ObjectName is the attribute name (null or empty
    /// means the field name), and ArrayIndexSize is the length of a list field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false)]
    public class AutoMappingGameData : Attribute
    {
        public string ObjectName;
        public int ArrayIndexSize;

        /// <summary>
        /// Leaves ObjectName null and the size at 0, so the field name is used and a list field
        /// comes out empty.
        /// </summary>
        public AutoMappingGameData()
        {
        }
        public AutoMappingGameData(string objectName, int arrayIndexSize)
        {
            this.ArrayIndexSize = arrayIndexSize;
            this.ObjectName = objectName;
        }

        public AutoMappingGameData(string objectName)
        {
            this.ArrayIndexSize = 0;
            this.ObjectName = objectName;
        }
    }
}
