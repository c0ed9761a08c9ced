/*
 * Shows queued announcement messages one at a time in a label that slides in, holds, then slides
 * out. The messages wait in static queues, one per EANNO_GROUP, which all instances share, so
 * AddAnnoMsg can be called before the window exists. When no message is running, V_OnUIUpdate
 * dequeues one and plays it through a Task running ProcessTask. The task's Finished handler clears
 * the running message and marks the window dirty, and the next UI update picks the following
 * message.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

using Holoville.HOTween;

using LorleTor;

public class AnnoWndHandler : WndHandler
{
    [AutoMapping("lbAnno")]
    private UILabel _lbAnno;

    public enum EANNO_TYPE
    {
        NORMAL,
        HINTS,
        GM,
    }

    /// <summary>
    /// Group values double as queue indexes. GM is 0 and is drained before NORMAL at 1, and MAX
    /// equals the two queues CheckAnnoInit creates.
    /// </summary>
    public enum EANNO_GROUP
    {
        GM,
        NORMAL,
        MAX,
    }

    public class CAnnoMsgData
    {
        public EANNO_TYPE type;
        public string Msg;
    }

    public class CAnnoMsgDataGroup
    {
        public Queue<CAnnoMsgData> AnnoMsgs = new Queue<CAnnoMsgData>();
    }

    private Task _processTask;

    private static List<CAnnoMsgDataGroup> _annoMsgGroups;
    /// <summary>
    /// The message now on screen, already removed from its queue. Null means the next UI update may
    /// start another.
    /// </summary>
    private CAnnoMsgData _runningAnno;

    protected override void V_OnCreate ()
    {
    }

    protected override void V_OnStaticUIUpdate ()
    {
    }

    protected override void V_OnVisiable(bool visiable)
    {
        _lbAnno.transform.localPosition = new Vector3(250.0f, 0.0f, 0.0f);
        _lbAnno.text = string.Empty;
    }

    private IEnumerator ProcessTask()
    {
        // The hold time shrinks as the backlog grows, counted after the current message was
        // dequeued. For example, 12 waiting gives 3 seconds, 21 or more gives 1, and 5 or fewer
        // keeps 5.
        float timeDur = 5.0f;

        int totalAnnoNum = AnnoMsgTotalNum;

        if (totalAnnoNum > 20)
        {
            timeDur = 1.0f;
        }
        else if (totalAnnoNum > 15)
        {
            timeDur = 2.0f;
        }
        else if (totalAnnoNum > 10)
        {
            timeDur = 3.0f;
        }
        else if (totalAnnoNum > 5)
        {
            timeDur = 4.0f;
        }

        _lbAnno.text = _runningAnno.Msg;

        if (_runningAnno.type == EANNO_TYPE.HINTS)
        {
            _lbAnno.color = Color.yellow;
        }
        else if (_runningAnno.type == EANNO_TYPE.GM)
        {
            _lbAnno.color = new Color(0.0f, 1.0f, 0.0f);
        }
        else
        {
            _lbAnno.color = Color.white;
        }

        // Each message restarts from the right-hand start position, then tweens to x = -width/2 in
        // half a second.
        _lbAnno.transform.localPosition = new Vector3(250.0f, 0.0f, 0.0f);

        var tweenParms = new TweenParms();
        tweenParms.Prop("localPosition", new Vector3(-_lbAnno.width / 2, 0.0f, 0.0f));
        tweenParms.Ease(EaseType.Linear);

        HOTween.To(_lbAnno.transform, 0.5f, tweenParms);

        yield return new WaitForSeconds(timeDur);

        tweenParms = new TweenParms();
        tweenParms.Prop("localPosition", new Vector3(-410 - _lbAnno.width, 0.0f, 0.0f));
        tweenParms.Ease(EaseType.Linear);

        // The exit tween runs to -410 minus the label width. The 0.6 second wait is longer than
        // its 0.5 second duration, so the task finishes only after the label has moved out.
        HOTween.To(_lbAnno.transform, 0.5f, tweenParms);

        yield return new WaitForSeconds(0.6f);
    }

    private void FinishedProcessTask(bool manual)
    {
        _runningAnno = null;

        WndManager.Instance.MarkUIDirty(WndManager.WND_ANNO);
    }
    protected override void V_OnUIUpdate()
    {
        if (_runningAnno == null)
        {
            _runningAnno = PickAnnoMsg();
            if (_runningAnno != null)
            {
                _processTask = new Task(ProcessTask());
                _processTask.Finished += FinishedProcessTask;
            }
        }
    }

    /// <summary>
    /// Reads _annoMsgGroups without initialising it. It is only reached from ProcessTask, and
    /// PickAnnoMsg has already run CheckAnnoInit by then.
    /// </summary>
    private static int AnnoMsgTotalNum
    {
        get
        {
            int num = 0;

            for (int i = 0; i < _annoMsgGroups.Count; ++i)
                num += _annoMsgGroups[i].AnnoMsgs.Count;

            return num;
        }
    }

    /// <summary>
    /// Scans the groups in index order and returns the head of the first non-empty queue, so any GM
    /// message comes before NORMAL ones. Returns null when every queue is empty.
    /// </summary>
    private CAnnoMsgData PickAnnoMsg()
    {
        CheckAnnoInit();

        for (int i = 0; i < _annoMsgGroups.Count; ++i)
        {
            if (_annoMsgGroups[i].AnnoMsgs.Count > 0)
            {
                return _annoMsgGroups[i].AnnoMsgs.Dequeue();
            }
        }

        return null;
    }

    private static void CheckAnnoInit()
    {
        if (_annoMsgGroups == null)
        {
            _annoMsgGroups = new List<CAnnoMsgDataGroup>();

            for (int i = 0; i < 2; ++i)
                _annoMsgGroups.Add(new CAnnoMsgDataGroup());
        }
    }

    /// <summary>
    /// Empties every queue but lets the running message finish.
    /// </summary>
    public static void ClearAnnoMsg()
    {
        CheckAnnoInit();

        for (int i = 0; i < _annoMsgGroups.Count; ++i)
        {
            _annoMsgGroups[i].AnnoMsgs.Clear();
        }

        WndManager.Instance.MarkUIDirty(WndManager.WND_ANNO);
    }

    public static void AddAnnoMsg(string msg, EANNO_TYPE type = EANNO_TYPE.NORMAL, EANNO_GROUP group = EANNO_GROUP.NORMAL)
    {
        CheckAnnoInit();

        var msgData = new CAnnoMsgData();
        msgData.Msg = msg;
        msgData.type = type;

        _annoMsgGroups[(int)group].AnnoMsgs.Enqueue(msgData);

        // The marquee shows from the first message on; hidden, it would never update.
        WndManager.Instance.RequestGUIShow(WndManager.WND_ANNO);
        WndManager.Instance.MarkUIDirty(WndManager.WND_ANNO);
    }

    protected override void V_OnUIUpdateRealTimeBackGroud()
    {
    }
}
