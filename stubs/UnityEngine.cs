// Stand-in for the Unity engine, which can't run here: what the scripts use, and RunFrame, the frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Sprite { }
    public class AudioClip { }
    public class Transform { public Vector3 position; }
    public class SpriteRenderer : Component { }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public class GameObject
    {
        public Transform transform = new();
        public bool activeSelf = true;
        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            // Unlike Unity, which calls Awake (and OnEnable on an active object) when a script is
            // added, this stub calls neither, and RunFrame never calls Start.
            T component = new T { gameObject = this };
            if (component is MonoBehaviour script) MonoBehaviour.scripts.Add(script);
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component
    {
        internal static List<MonoBehaviour> scripts = new();
        internal static List<IEnumerator> routines = new();

        public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); }

        // Update each active script, step each coroutine; true while one runs on
        public static bool RunFrame()
        {
            foreach (MonoBehaviour script in scripts.ToArray())
                if (script.gameObject.activeSelf)
                    script.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
            // Every yield here waits exactly one frame, whatever value is yielded; Unity acts on
            // values such as WaitForSeconds.
            routines.RemoveAll(routine => !routine.MoveNext());
            return routines.Count > 0;
        }
    }

    public class AsyncOperation { public float progress; public bool isDone; }
    public struct Resolution { public int width, height; }

    public static class Mathf { public static float Clamp01(float value) => Math.Clamp(value, 0f, 1f); }

    public static class Application
    {
        public static event Action quitting;
        public static void Quit() => quitting?.Invoke();
    }

    public static class Screen
    {
        /// <summary>
        /// This field is writable so callers can fill it; in Unity, Screen.resolutions is
        /// read-only.
        /// </summary>
        public static Resolution[] resolutions;
        public static Resolution currentResolution;
        public static bool fullScreen;

        public static void SetResolution(int width, int height, bool fullscreen) { currentResolution = new() { width = width, height = height }; fullScreen = fullscreen; }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }

    public static class SceneManager
    {
        static Scene active = new() { name = "MenuScene" };
        public static Scene GetActiveScene() => active;

        // Rises a step a frame to 0.9, then the scene is active
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            AsyncOperation operation = new();
            MonoBehaviour.routines.Add(Load(operation, sceneName));
            return operation;
        }

        static IEnumerator Load(AsyncOperation operation, string sceneName)
        {
            for (int step = 1; step <= 9; step++)
            {
                operation.progress = step / 10f;
                yield return null;
            }
            active.name = sceneName;
            operation.isDone = true;
        }
    }
}

namespace UnityEngine.UI
{
    public class Slider : Component { public float value; }
    public class Button : Component { }
}

namespace TMPro
{
    public class TMP_Text : UnityEngine.Component { public string text; }
}
