// Stand-in for TaskManager, the public-domain coroutine task helper that 008 Task.cs wraps: a task
// runs its IEnumerator as a coroutine on one hidden MonoBehaviour and can be paused or stopped.
using System.Collections;
using UnityEngine;

public class TaskManager : MonoBehaviour
{
    private static TaskManager singleton;

    public class TaskState
    {
        public delegate void FinishedHandler(bool manual);
        public event FinishedHandler Finished;
        private readonly IEnumerator coroutine;
        private bool stopped;

        public bool Running { get; private set; }
        public bool Paused { get; private set; }

        public TaskState(IEnumerator c) { coroutine = c; }
        public void Pause() { Paused = true; }
        public void Unpause() { Paused = false; }
        public void Start() { Running = true; singleton.StartCoroutine(CallWrapper()); }
        public void Stop() { stopped = true; Running = false; }

        IEnumerator CallWrapper()
        {
            yield return null;
            while (Running)
            {
                if (Paused) { yield return null; continue; }
                if (coroutine != null && coroutine.MoveNext()) yield return coroutine.Current;
                else Running = false;
            }
            if (Finished != null) Finished(stopped);
        }
    }

    public static TaskState CreateTask(IEnumerator coroutine)
    {
        if (singleton == null) singleton = new GameObject("TaskManager").AddComponent<TaskManager>();
        return new TaskState(coroutine);
    }
}
