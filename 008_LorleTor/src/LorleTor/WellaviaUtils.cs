using System;
using System.Text;
using UnityEngine;

namespace LorleTor
{
    public static class WellaviaUtils
    {
        /// <summary>
        /// A number from min up to, not including, max.
        /// </summary>
        public static int RandomInt(int min, int max)
        {
            return max <= min ? min : RDXUtils.RandUtil.RandInt(min, max);
        }

        /// <summary>
        /// Calls action for every component of the type in parent and its children, inactive ones too.
        /// </summary>
        public static void EnumChildComponents(Type type, Transform parent, Action<Component> action)
        {
            foreach (Component comp in parent.GetComponentsInChildren<Component>(true))
            {
                if (type.IsInstanceOfType(comp))
                    action(comp);
            }
        }

        /// <summary>
        /// Escapes text for a single-quoted JavaScript string.
        /// </summary>
        public static string EncodeJsString(string s)
        {
            StringBuilder sb = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '\'': sb.Append("\\'"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ')
                            sb.AppendFormat("\\u{0:x4}", (int)c);
                        else
                            sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Puts child under parent, keeping its local position, rotation and scale.
        /// </summary>
        public static void WellaviaGameObjectSetParent(GameObject child, GameObject parent)
        {
            Vector3 pos = child.transform.localPosition;
            Quaternion rot = child.transform.localRotation;
            Vector3 scale = child.transform.localScale;
            child.transform.SetParent(parent.transform, false);
            child.transform.localPosition = pos;
            child.transform.localRotation = rot;
            child.transform.localScale = scale;
        }
    }
}
