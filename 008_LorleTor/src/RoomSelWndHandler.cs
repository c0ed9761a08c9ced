/*
 * Lets the player pick one of three rooms. Showing the window plays the room music, and each room
 * button sends a room-change command to the server and sets
 * MachineSelWndHandler.FindBestFreeStartIndex.
 */
using System.Collections.Generic;
using protocolMap;
using LorleTor;

public class RoomSelWndHandler : WndHandler
{
    public class CRoomComp
    {
        [AutoMapping("/","OnClickSelRoom", 0)]
        public UIButtonHolder BtnRoomSel;
    };

    [AutoMapping("btnRoom", null, 3)]
    private List<CRoomComp> _btnRooms;
    
    protected override void V_OnCreate()
    {
    }

    protected override void V_OnStaticUIUpdate()
    {
    }

    protected override void V_OnVisiable(bool visiable)
    {
        SoundManager.Instance.PlayMusic("MainRoom", 0, true);
    }

    private void OnClickSelRoom(EventArgObj arg)
    {
        WellaviaDebug.Log("OnClickSelRoom " + arg.EventIndex);

        CMD_CHANGE_ROOM_ARG arg0 = new CMD_CHANGE_ROOM_ARG();
        // Room ids are 1-based: the first button (index 0) asks for room 1, and the third asks for
        // room 3.
        arg0.RoomID = arg.EventIndex+1;
        MainMono.ClientM.Send((int)protocolMap.Cmd.CMD_CHANGE_ROOM, arg0);
        MachineSelWndHandler.FindBestFreeStartIndex = true;
    }
}
