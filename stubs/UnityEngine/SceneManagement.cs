// Stand-in for the Unity engine: scene loading. A load destroys every object that DontDestroyOnLoad
// did not keep and raises sceneLoaded; the host then builds the new scene's objects.
using System;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single
    }

    public struct Scene
    {
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        /// <summary>
        /// Scene names by build index, as the host's build settings list them.
        /// </summary>
        public static string[] build_list = new string[0];

        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static void LoadScene(string sceneName)
        {
            LoadScene(Array.IndexOf(build_list, sceneName));
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            foreach (GameObject game_object in GameObject.all.ToArray())
            {
                if (!game_object.kept && game_object.transform.parent == null)
                {
                    Object.Destroy(game_object);
                }
            }
            Scene scene = new Scene();
            scene.buildIndex = sceneBuildIndex;
            if (sceneLoaded != null)
            {
                sceneLoaded(scene, LoadSceneMode.Single);
            }
        }

        internal static void Forget()
        {
            sceneLoaded = null;
        }
    }
}
