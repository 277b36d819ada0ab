// Stand-in for Unity's scene manager (UnityEngine.SceneManagement): a load waits for the end of the frame, then
// destroys what was not kept with DontDestroyOnLoad and raises sceneLoaded, where the host builds the scene.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal Scene(string name)
        {
            this.name = name;
        }

        public string name { get; }
    }

    public enum LoadSceneMode
    {
        Single
    }

    public static class SceneManager
    {
        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene()
        {
            return EngineHost.activeScene;
        }

        public static void LoadScene(string sceneName)
        {
            EngineHost.pendingScene = sceneName;
        }

        internal static void RaiseLoaded(Scene scene)
        {
            sceneLoaded?.Invoke(scene, LoadSceneMode.Single);
        }

        internal static void ClearHandlers()
        {
            sceneLoaded = null;
        }
    }
}
