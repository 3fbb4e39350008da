// A plain stand-in for the Unity engine, which is not on these machines and is not rebuilt: only the
// members that the game's scripts, the example and the tests call, doing their work for real.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        internal const BindingFlags AnyMethod = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // Runs the named coroutine to its end; a WWW that it yields has already fetched its page.
        public void StartCoroutine(string methodName)
        {
            var routine = (IEnumerator)GetType().GetMethod(methodName, AnyMethod).Invoke(this, null);
            while (routine.MoveNext()) { }
        }
    }

    public class GameObject
    {
        public string name;
        readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public GameObject gameObject => this;

        public T AddComponent<T>() where T : MonoBehaviour => (T)AddComponent(typeof(T));

        public MonoBehaviour AddComponent(Type componentType)
        {
            var component = (MonoBehaviour)Activator.CreateInstance(componentType);
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : MonoBehaviour => (T)components.Find(component => component is T);

        // Calls the named method, public or not, on each component that has it, as the engine calls
        // Start, Update and a button's handler.
        public void SendMessage(string methodName)
        {
            foreach (var component in components)
                component.GetType().GetMethod(methodName, MonoBehaviour.AnyMethod)?.Invoke(component, null);
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public static class Random
    {
        // The upper bound is excluded.
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }

    public enum TextAlignment { }

    // Fetches its URL when made; HttpClient takes its proxy from http_proxy.
    public class WWW
    {
        public string text, error;

        public WWW(string url)
        {
            try
            {
                using var client = new HttpClient();
                text = client.GetStringAsync(url).GetAwaiter().GetResult();
            }
            catch (HttpRequestException e)
            {
                error = e.Message;
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
    }

    public class Button : MonoBehaviour { }
}
