// Stand-in for the Unity engine: the host's side of it. PlayFrame plays one frame as the engine does
// (Start once, Update, coroutines that are due, LateUpdate, timed Destroys); Reset clears the world.
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        private class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public float wait;
            public bool done;
        }

        private class Removal
        {
            public Object target;
            public float wait;
        }

        private static List<Routine> routines = new List<Routine>();
        private static List<Removal> removals = new List<Removal>();

        public static void PlayFrame(float delta_time)
        {
            // Every frame takes the given delta_time as its length, where Unity measures the real
            // time the frame took.
            Time.deltaTime = delta_time;
            // Routines started during this frame wait from the next one.
            List<Routine> due = new List<Routine>(routines);
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (!behaviour.started && behaviour.live)
                {
                    behaviour.started = true;
                    behaviour.Send("Start");
                }
            }
            // No FixedUpdate is sent between Start and Update, unlike Unity's player loop, so
            // scripts that act in FixedUpdate do nothing here.
            Send("Update");
            foreach (Routine routine in due)
            {
                routine.wait -= delta_time;
                if (!routine.done && routine.wait <= 0)
                {
                    Step(routine);
                }
            }
            Send("LateUpdate");
            foreach (Removal removal in removals.ToArray())
            {
                removal.wait -= delta_time;
                if (removal.wait <= 0)
                {
                    removals.Remove(removal);
                    Object.Destroy(removal.target);
                }
            }
        }

        /// <summary>
        /// Destroys every object, kept ones too, and forgets the sceneLoaded handlers.
        /// </summary>
        public static void Reset()
        {
            foreach (GameObject game_object in GameObject.all.ToArray())
            {
                Object.Destroy(game_object);
            }
            routines.Clear();
            removals.Clear();
            SceneManager.Forget();
        }

        internal static void StartRoutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine routine = new Routine();
            routine.owner = owner;
            routine.body = body;
            routines.Add(routine);
            Step(routine);
        }

        internal static void StopRoutines(MonoBehaviour owner)
        {
            foreach (Routine routine in routines.FindAll(routine => routine.owner == owner))
            {
                routine.done = true;
                routines.Remove(routine);
            }
        }

        internal static void DestroyLater(Object target, float wait)
        {
            Removal removal = new Removal();
            removal.target = target;
            removal.wait = wait;
            removals.Add(removal);
        }

        private static void Step(Routine routine)
        {
            if (routine.body.MoveNext())
            {
                WaitForSeconds wait = routine.body.Current as WaitForSeconds;
                routine.wait = wait == null ? 0 : wait.seconds;
            }
            else
            {
                routine.done = true;
                routines.Remove(routine);
            }
        }

        private static void Send(string message)
        {
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (behaviour.started && behaviour.live)
                {
                    behaviour.Send(message);
                }
            }
        }

        private static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject game_object in GameObject.all.ToArray())
            {
                foreach (Component component in game_object.components)
                {
                    if (component is MonoBehaviour behaviour)
                    {
                        behaviours.Add(behaviour);
                    }
                }
            }
            return behaviours;
        }
    }
}
