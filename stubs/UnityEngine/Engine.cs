// Stand-in for the Unity engine: the engine's own loop, which the host (the player) drives. It calls
// the scripts' messages, runs frames (Update, coroutines, end of frame, destruction) and holds input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public float resumeAt;
            public bool endOfFrame;
            public int steppedFrame;
        }

        static readonly List<MonoBehaviour> updated = new List<MonoBehaviour>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<Object> doomed = new List<Object>();
        static int frame;

        /// <summary>
        /// Forgets the previous scene's objects, routines and input, and restarts time.
        /// </summary>
        public static void NewScene()
        {
            updated.Clear();
            routines.Clear();
            doomed.Clear();
            Camera.all.Clear();
            Input.down.Clear();
            Input.held.Clear();
            Time.time = 0;
            Time.deltaTime = 0;
            frame = 0;
        }

        /// <summary>
        /// Calls the script's parameterless method of that name (public or not), if it has one.
        /// </summary>
        public static void Send(MonoBehaviour target, string message)
        {
            Find(target.GetType(), message)?.Invoke(target, null);
        }

        static MethodInfo Find(Type type, string message)
        {
            return type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
        }

        internal static void Register(MonoBehaviour behaviour)
        {
            if (Find(behaviour.GetType(), "Update") != null)
                updated.Add(behaviour);
        }

        /// <summary>
        /// The key is down (and held) during the next frame only.
        /// </summary>
        public static void PressKey(KeyCode key)
        {
            Input.down.Add(key);
            Input.held.Add(key);
        }

        public static bool HasRoutines => routines.Count > 0;

        /// <summary>
        /// One frame: Update of every active script, routines whose wait is over, destruction,
        /// then the routines waiting for the end of the frame. Time then moves on by deltaTime.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            frame++;
            Time.deltaTime = deltaTime;
            foreach (MonoBehaviour behaviour in updated.ToArray())
            {
                if (behaviour.gameObject.activeInHierarchy)
                    Send(behaviour, "Update");
            }
            foreach (Routine routine in routines.ToArray())
            {
                if (!routine.endOfFrame && routine.steppedFrame != frame && Time.time >= routine.resumeAt)
                    Step(routine);
            }
            DestroyDoomed();
            foreach (Routine routine in routines.ToArray())
            {
                if (routine.endOfFrame && routine.steppedFrame != frame)
                    Step(routine);
            }
            DestroyDoomed();
            Input.down.Clear();
            Input.held.Clear();
            Time.time += deltaTime;
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            var routine = new Routine { owner = owner, body = body };
            routines.Add(routine);
            Step(routine);
        }

        static void Step(Routine routine)
        {
            routine.steppedFrame = frame;
            if (!routine.body.MoveNext())
            {
                routines.Remove(routine);
                return;
            }
            object wait = routine.body.Current;
            routine.endOfFrame = wait is WaitForEndOfFrame;
            routine.resumeAt = wait is WaitForSeconds seconds ? Time.time + seconds.seconds : 0;
        }

        internal static void Destroy(Object obj)
        {
            doomed.Add(obj);
        }

        static void DestroyDoomed()
        {
            foreach (Object obj in doomed)
            {
                if (obj is GameObject gameObject)
                {
                    gameObject.DestroyNow();
                    updated.RemoveAll(behaviour => behaviour.gameObject.destroyed);
                    routines.RemoveAll(routine => routine.owner.gameObject.destroyed);
                }
                else if (obj is Mesh mesh)
                {
                    mesh.Clear();
                }
            }
            doomed.Clear();
        }
    }
}
