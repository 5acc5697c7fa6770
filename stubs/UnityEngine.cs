// Stand-in for the Unity engine and its ad service: only what src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, z;
    }

    public struct Quaternion
    {
        public static Quaternion identity;
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class Object
    {
        public static List<GameObject> spawned = new();

        /// <summary>
        /// Unity's Instantiate returns the new copy; this stub returns nothing, records the copy in
        /// spawned and prints its position.
        /// </summary>
        public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            spawned.Add(new GameObject { name = original.name, tag = original.tag, transform = { position = position } });
            Console.WriteLine($"spawned {original.name} at x {position.x}, z {position.z}");
        }
    }

    public class GameObject
    {
        public string name, tag;
        public Transform transform = new();
    }

    public class MonoBehaviour : Object
    {
        public Transform transform = new();

        // Calls a private method by name, as the engine does.
        public void SendMessage(string methodName, object value = null)
        {
            // Only non-public methods of this one script are searched, whereas Unity's SendMessage
            // reaches every script on the object.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, value == null ? null : new[] { value });
        }
    }

    public class Rigidbody
    {
        public Vector3 velocity;

        // A force on mass 1 for one physics step; no vertical axis.
        public void AddForce(float x, float y, float z)
        {
            velocity.x += x * Time.fixedDeltaTime;
            velocity.z += z * Time.fixedDeltaTime;
        }
    }

    public class Collision
    {
        public GameObject collider;
    }

    public static class Time
    {
        public static float time, fixedDeltaTime = 0.02f;
    }

    public static class Random
    {
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string scene;

        public static void LoadScene(string name)
        {
            scene = name;
            Console.WriteLine("scene " + name);
        }
    }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static int shown;

        public static void Show()
        {
            shown++;
            Console.WriteLine("ad " + shown);
        }
    }
}
