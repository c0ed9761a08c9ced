using UnityEngine;
using System.Collections;

/// <summary>
/// A managed task.
/// </summary>
public class Task {

	/// <summary>
	/// Is this task running?
	/// </summary>
	public bool Running {
		get {
			return task.Running;
		}
	}

	/// <summary>
	/// Is this task paused?
	/// </summary>
	public bool Paused {
		get {
			return task.Paused;
		}
	}

	private TaskManager.TaskState task;

	/// <summary>
	/// Initializes a new task.
	/// </summary>
	/// <param name='c'>
	/// Enumerator to run the function.
	/// </param>
	/// <param name='autoStart'>
	/// Should the task be started? (Default true)
	/// </param>
	public Task(IEnumerator c, bool autoStart = true) {
		task = TaskManager.CreateTask(c);
		// The handler is attached before Start, so the Finished event is wired before the
		// enumerator can run.
		task.Finished += TaskFinished;
		if(autoStart)
			Start();
	}

	/// <summary>
	/// Prototype of method for Finished event handler.
	/// </summary>
	/// <param name='manual'>
	/// Did the function end from being killed?
	/// </param>
	public delegate void FinishedHandler(bool manual);

	/// <summary>
	/// Occurs when task is finished.
	/// </summary>
	public event FinishedHandler Finished;

	/// <summary>
	/// Start this task.
	/// </summary>
	public void Start() {
		task.Start();
	}
	
	/// <summary>
	/// Stop this task.
	/// </summary>
	public void Stop() {
		task.Stop();
	}

	/// <summary>
	/// Pause this task.
	/// </summary>
	public void Pause() {
		task.Pause();
	}
	
	/// <summary>
	/// Unpause this task.
	/// </summary>
	public void Unpause() {
		task.Unpause();
	}

	/// <summary>
	/// Forwards the manual flag to subscribers. With none attached, the event is dropped.
	/// </summary>
	private void TaskFinished(bool manual) {
		if(Finished != null)
			Finished(manual);
	}
}
