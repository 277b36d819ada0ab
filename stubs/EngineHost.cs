// Stand-in for the Unity engine's player loop and scene loading, with the calls that only the host makes:
// RunFrames (Start, Update, coroutines, then a pending scene load), Tap (a touch that reaches OnMouseDown) and Quit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class EngineHost
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static Scene activeScene;
        internal static string pendingScene;

        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        private static List<MonoBehaviour> sceneBeingLoaded;
        private static int frame;

        /// <summary>Runs frames that each last the given time, in game time and in real time, as Unity's do.</summary>
        public static void RunFrames(int count, float frameSeconds)
        {
            for (int n = 0; n < count; n++)
            {
                Stopwatch clock = Stopwatch.StartNew();
                frame++;
                Time.deltaTime = frameSeconds;
                Time.time += frameSeconds;
                foreach (MonoBehaviour behaviour in Live().Where(b => !b.started && b.awoken).ToList())
                {
                    if (Runs(behaviour))
                    {
                        behaviour.started = true;
                        Send(behaviour, "Start", null);
                    }
                }
                foreach (MonoBehaviour behaviour in Live().Where(b => b.started).ToList())
                {
                    if (Runs(behaviour))
                    {
                        Send(behaviour, "Update", null);
                    }
                }
                foreach (Coroutine coroutine in coroutines.Where(c => c.lastFrame < frame).ToList())
                {
                    if (!coroutine.done && Ready(coroutine))
                    {
                        Step(coroutine);
                    }
                }
                if (pendingScene != null)
                {
                    LoadScene();
                }
                TimeSpan rest = TimeSpan.FromSeconds(frameSeconds) - clock.Elapsed;
                if (rest > TimeSpan.Zero)
                {
                    Thread.Sleep(rest);
                }
            }
        }

        /// <summary>A touch on the object: OnMouseDown reaches it only while it is active and its Collider2D is enabled.</summary>
        public static bool Tap(GameObject target)
        {
            Collider2D collider = target.GetComponent<Collider2D>();
            if (!target.activeInHierarchy || collider == null || !collider.enabled)
            {
                return false;
            }
            foreach (MonoBehaviour behaviour in target.components.OfType<MonoBehaviour>().ToList())
            {
                Send(behaviour, "OnMouseDown", null);
            }
            return true;
        }

        /// <summary>The player quits: as Unity does then, the PlayerPrefs are saved.</summary>
        public static void Quit()
        {
            // On quitting, Unity also sends OnApplicationQuit to the behaviours; this stub only
            // saves the PlayerPrefs.
            PlayerPrefs.Save();
        }

        /// <summary>Clears every object, coroutine, scene handler and saved setting the stand-in holds.</summary>
        public static void Reset()
        {
            foreach (GameObject gameObject in objects.Where(g => g.transform.parent == null).ToList())
            {
                Destroy(gameObject);
            }
            coroutines.Clear();
            pendingScene = null;
            activeScene = default;
            frame = 0;
            Time.time = 0f;
            SceneManager.ClearHandlers();
            PlayerPrefs.Unload();
            WWW.hostAddresses.Clear();
            Application.lastOpenedURL = null;
            Flurry.loggedEvents.Clear();
        }

        private static IEnumerable<MonoBehaviour> Live()
        {
            return objects.SelectMany(g => g.components).OfType<MonoBehaviour>();
        }

        private static bool Runs(MonoBehaviour behaviour)
        {
            return !behaviour.gameObject.destroyed && behaviour.enabled && behaviour.gameObject.activeInHierarchy;
        }

        private static void LoadScene()
        {
            string sceneName = pendingScene;
            pendingScene = null;
            foreach (GameObject gameObject in objects.Where(g => g.transform.parent == null && !g.keptOnLoad).ToList())
            {
                Destroy(gameObject);
            }
            activeScene = new Scene(sceneName);
            // The host builds the scene's objects here; like objects read from a scene file, they wake once all are built.
            sceneBeingLoaded = new List<MonoBehaviour>();
            try
            {
                SceneManager.RaiseLoaded(activeScene);
            }
            finally
            {
                List<MonoBehaviour> built = sceneBeingLoaded;
                sceneBeingLoaded = null;
                foreach (MonoBehaviour behaviour in built.Where(b => b.gameObject.activeInHierarchy))
                {
                    Wake(behaviour);
                }
            }
        }

        internal static void Added(Component component)
        {
            if (component is MonoBehaviour behaviour)
            {
                if (sceneBeingLoaded != null)
                {
                    sceneBeingLoaded.Add(behaviour);
                }
                else if (behaviour.gameObject.activeInHierarchy)
                {
                    Wake(behaviour);
                }
            }
        }

        private static void Wake(MonoBehaviour behaviour)
        {
            if (!behaviour.awoken)
            {
                behaviour.awoken = true;
                Send(behaviour, "Awake", null);
            }
            if (behaviour.enabled)
            {
                Send(behaviour, "OnEnable", null);
            }
        }

        internal static void ActiveChanged(GameObject gameObject, bool active)
        {
            if (sceneBeingLoaded != null)
            {
                return;
            }
            foreach (GameObject changed in WithChildren(gameObject, true))
            {
                foreach (MonoBehaviour behaviour in changed.components.OfType<MonoBehaviour>().ToList())
                {
                    if (active)
                    {
                        Wake(behaviour);
                    }
                    else
                    {
                        Disable(behaviour);
                    }
                }
            }
        }

        private static void Disable(MonoBehaviour behaviour)
        {
            if (behaviour.awoken && behaviour.enabled)
            {
                Send(behaviour, "OnDisable", null);
            }
            StopCoroutines(c => c.owner == behaviour);
        }

        private static void Destroy(GameObject gameObject)
        {
            foreach (GameObject destroyed in WithChildren(gameObject).ToList())
            {
                foreach (MonoBehaviour behaviour in destroyed.components.OfType<MonoBehaviour>().ToList())
                {
                    if (destroyed.activeInHierarchy)
                    {
                        Disable(behaviour);
                    }
                    else
                    {
                        StopCoroutines(c => c.owner == behaviour);
                    }
                }
                // Unity sends OnDestroy to each behaviour of a destroyed object; this stub sends
                // only OnDisable, to active ones, and stops their coroutines.
                destroyed.destroyed = true;
                objects.Remove(destroyed);
            }
        }

        private static IEnumerable<GameObject> WithChildren(GameObject gameObject, bool activeOnly = false)
        {
            yield return gameObject;
            for (int i = 0; i < gameObject.transform.childCount; i++)
            {
                GameObject child = gameObject.transform.GetChild(i).gameObject;
                foreach (GameObject descendant in activeOnly && !child.activeSelf ? Enumerable.Empty<GameObject>() : WithChildren(child, activeOnly))
                {
                    yield return descendant;
                }
            }
        }

        /// <summary>Unity's messages are found by name whatever their access, inherited ones included.</summary>
        internal static MethodInfo FindMessage(Type type, string name)
        {
            if (!messages.TryGetValue((type, name), out MethodInfo method))
            {
                for (Type t = type; method == null && t != null; t = t.BaseType)
                {
                    method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == name);
                }
                messages[(type, name)] = method;
            }
            return method;
        }

        internal static void Send(MonoBehaviour behaviour, string name, object value)
        {
            MethodInfo method = FindMessage(behaviour.GetType(), name);
            if (method == null)
            {
                return;
            }
            try
            {
                method.Invoke(behaviour, method.GetParameters().Length == 0 ? null : new[] { value });
            }
            catch (TargetInvocationException e)
            {
                // Unity logs an exception thrown by a message and goes on with the frame; here it
                // is rethrown with its original stack and propagates out of RunFrames.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            Coroutine coroutine = new Coroutine { owner = owner, routine = routine, methodName = methodName };
            coroutines.Add(coroutine);
            Step(coroutine);
            return coroutine;
        }

        internal static void StopCoroutines(Func<Coroutine, bool> which)
        {
            foreach (Coroutine coroutine in coroutines.Where(which).ToList())
            {
                coroutine.done = true;
                coroutines.Remove(coroutine);
            }
        }

        private static void Step(Coroutine coroutine)
        {
            coroutine.lastFrame = frame;
            if (!coroutine.routine.MoveNext())
            {
                coroutine.done = true;
                coroutines.Remove(coroutine);
            }
            else if (coroutine.routine.Current is WaitForSeconds wait)
            {
                coroutine.resumeAt = Time.time + wait.seconds;
            }
        }

        private static bool Ready(Coroutine coroutine)
        {
            switch (coroutine.routine.Current)
            {
                case WaitForSeconds _:
                    return Time.time >= coroutine.resumeAt;
                case WWW www:
                    return www.isDone;
                case Coroutine other:
                    return other.done;
                // Unity runs a yielded IEnumerator as a nested coroutine and waits for it, and
                // also waits for an AsyncOperation. Here, any yield other than these three cases
                // resumes on the next frame.
                default:
                    return true;
            }
        }
    }
}
