// Stand-in for the Unity engine (UnityEngine.Object): names, Instantiate and Destroy; no native object behind it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// Copies the original's GameObject with all its children and components. Serialized fields
        /// (public or [SerializeField]) are copied; references to objects inside the original
        /// hierarchy are re-pointed to their copies. Returns the copy of the original.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyHierarchy(source, map);
            copy.name = source.name + "(Clone)";
            copy.transform.localPosition = source.transform.position;
            copy.transform.localRotation = source.transform.rotation;

            foreach (var pair in map)
            {
                if (pair.Key is Component && !(pair.Key is Transform))
                    CopyFields(pair.Key, pair.Value, map);
            }
            foreach (var pair in map)
            {
                if (pair.Value is MonoBehaviour behaviour)
                    Engine.Register(behaviour);
            }
            return (T)map[original];
        }

        static GameObject CopyHierarchy(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject { name = source.name };
            copy.activeSelf = source.activeSelf;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            map[source] = copy;
            map[source.transform] = copy.transform;

            foreach (Component component in source.components)
            {
                if (component is Transform) continue;
                var made = (Component)Activator.CreateInstance(component.GetType(), true);
                copy.Attach(made);
                map[component] = made;
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CopyHierarchy(child.gameObject, map);
                childCopy.transform.SetParentLocal(copy.transform);
            }
            return copy;
        }

        static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
        {
            for (Type type = from.GetType(); type != typeof(Component) && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Public fields marked [NonSerialized] are copied here too, and a Dictionary
                    // or other non-list object is copied as a shared reference; Unity leaves both
                    // at the clone's own initial values.
                    if (field.IsPublic || field.IsDefined(typeof(SerializeField), false))
                        field.SetValue(to, Remap(field.GetValue(from), map));
                }
            }
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object unityObject)
                return map.TryGetValue(unityObject, out Object copy) ? copy : value;
            if (value is Array array)
            {
                Array copyArray = (Array)array.Clone();
                for (int i = 0; i < array.Length; i++)
                    copyArray.SetValue(Remap(array.GetValue(i), map), i);
                return copyArray;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                var copyList = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list)
                    copyList.Add(Remap(item, map));
                return copyList;
            }
            return value;
        }

        /// <summary>
        /// Destroys the object after the current frame's updates, as Unity does.
        /// </summary>
        public static void Destroy(Object obj)
        {
            // Only a GameObject or a Mesh is acted on later; destroying any other object, such as
            // a component, does nothing here, whereas Unity removes it.
            Engine.Destroy(obj);
        }
    }
}
