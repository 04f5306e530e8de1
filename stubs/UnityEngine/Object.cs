// Stand-in for the Unity engine's objects, components and transforms: no rendering, no physics.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            T clone = Instantiate(original);
            Transform t = clone is GameObject go ? go.transform : (clone as Component).transform;
            t.position = position;
            t.rotation = rotation;
            return clone;
        }

        public static T Instantiate<T>(T original) where T : Object => (T)Clone(original);

        // A GameObject is cloned with new instances of its components, their public fields
        // copied; for a component, the clone's component of the same type comes back.
        static Object Clone(Object original)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            GameObject clone = new GameObject(source.name + "(Clone)");
            clone.SetActive(source.activeSelf);
            clone.transform.localPosition = source.transform.localPosition;
            clone.transform.localRotation = source.transform.localRotation;
            clone.transform.localScale = source.transform.localScale;
            Object result = clone;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                // Unity also copies serialized private fields and clones the source's child
                // objects; this stub copies only public fields, sharing any reference-typed value
                // with the original, and does not clone children.
                Component copy = (Component)Activator.CreateInstance(c.GetType());
                foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                    f.SetValue(copy, f.GetValue(c));
                clone.Add(copy);
                if (c == original) result = copy;
            }
            Host.Scene.Add(clone);
            return result;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        // A GameObject made with new is not in the scene (a prefab); the player adds scene objects.
        public GameObject(string name)
        {
            this.name = name;
            Add(new Transform());
        }

        public Transform transform => (Transform)components[0];

        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public IEnumerable<Component> Components => components;

        /// <summary>
        /// This stub only sets the flag; Unity also calls OnEnable or OnDisable on the object's
        /// enabled scripts.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
                if (c is T t) return t;
            return null;
        }

        public T AddComponent<T>() where T : Component, new() => (T)Add(new T());

        internal Component Add(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            return c;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour { }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);
        Transform parentTransform;

        // A child keeps its place in the world when it is given a parent.
        public Transform parent
        {
            get => parentTransform;
            set
            {
                // This stub keeps only world position and rotation across the change; Unity's
                // parent setter keeps the world scale as well.
                Vector3 p = position;
                Quaternion r = rotation;
                parentTransform = value;
                position = p;
                rotation = r;
            }
        }

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.TransformPoint(localPosition);
            set => localPosition = parent == null ? value : parent.InverseTransformPoint(value);
        }

        public Quaternion rotation
        {
            get => parent == null ? localRotation : parent.rotation * localRotation;
            set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
        }

        public Vector3 up => rotation * Vector3.up;

        public Vector3 forward => rotation * Vector3.forward;

        public void LookAt(Vector3 target) => rotation = Quaternion.LookRotation(target - position, Vector3.up);

        Vector3 TransformPoint(Vector3 p) => position + rotation * Scale(localScale, p);

        Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 v = Quaternion.Inverse(rotation) * (p - position);
            return new Vector3(v.x / localScale.x, v.y / localScale.y, v.z / localScale.z);
        }

        static Vector3 Scale(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
    }
}
