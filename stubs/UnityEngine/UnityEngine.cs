// A plain stand-in for the Unity engine, not the engine itself: only the members that the level
// scripts in src/ and the example call, so that they build and run without Unity.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion
    {
        public static readonly Quaternion identity = new Quaternion();
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class Object
    {
        public string name;

        // Clones a GameObject as a prefab is instantiated: each component is copied member-wise,
        // and a GameObject field that pointed at the original points at the clone.
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var clone = new GameObject(original.name + "(Clone)") { tag = original.tag };
            clone.transform.position = position;
            foreach (var component in original.components)
            {
                var copy = (Component)component.MemberwiseClone();
                copy.gameObject = clone;
                foreach (var field in copy.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                    if (field.GetValue(copy) == original)
                        field.SetValue(copy, clone);
                clone.components.Add(copy);
            }
            return clone;
        }

        public static void Destroy(GameObject obj)
        {
            GameObject.Scene.Remove(obj);
        }
    }

    public class GameObject : Object
    {
        // The live objects of the scene, oldest first.
        public static readonly List<GameObject> Scene = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();
        public string tag;
        public Transform transform = new Transform();

        public GameObject(string name)
        {
            this.name = name;
            Scene.Add(this);
        }

        public bool CompareTag(string tag)
        {
            return this.tag == tag;
        }

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        // Calls the method of that name on each component that has one, private ones too.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components)
                component.GetType()
                    .GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                    ?.Invoke(component, value == null ? null : new[] { value });
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour { }

    public class Collider : Component { }

    public class Collision
    {
        public Collision(GameObject gameObject)
        {
            this.gameObject = gameObject;
        }

        public GameObject gameObject { get; }
    }

    public static class Input
    {
        // The buttons that the host has set down for the current frame.
        public static readonly HashSet<string> ButtonsDown = new HashSet<string>();

        public static bool GetButtonDown(string buttonName)
        {
            return ButtonsDown.Contains(buttonName);
        }
    }
}

// Step7UnlockingLocker's `using UnityEngine.AI;` needs the namespace; it uses no type from it.
namespace UnityEngine.AI { }
