/*
 * Plain data holder for the local player's profile: name, money, level and experience band, VIP
 * progress, room and machine position, invite-code state, sale offers and reward timing. Robot and
 * GM status are bits in an RDXFlag, shown as bool properties whose setters set or clear the bit.
 */
using System;
using System.Collections.Generic;
using LorleTor;

public class PlayerData
{
    public string Name = "User";
    public ulong Money = 0;
    public ushort Level = 0;
    public ulong Exp = 0;
    public ulong ExpBottom = 0;
    /// <summary>
    /// ExpBottom and ExpTop start at 0 and 1, so their difference starts non-zero; the VIP point
    /// band starts the same way.
    /// </summary>
    public ulong ExpTop = 1;
    public int VipLevel = 0;
    public int VipPoint = 0;
    public int VipPointBottom = 0;
    public int VipPointTop = 1;
	public int RoomID = 0;
	public int KeepRoomID = 0;
    public int MachineIndex = -1; //网络中机台索引，未进入机台为-1
    /// <summary>
    /// Like MachineIndex, -1 means no machine.
    /// </summary>
    public int KeepMachineID = -1;
    public DateTime KeepDateTime;
	public string UserInviteCode = null;
    public bool UserRewardStat = false;
    public ushort UserInviteCodeStat = 0;
    public ushort UserInviteCodeMax = 0;
    public uint UserInviteCodeOwnerReward = 5000;
    public uint UserInviteCodeShareReward = 5000;

    /// <summary>
    /// Starts as DateTime.MinValue with an interval of 0; MainMono schedules no reminders in either
    /// case.
    /// </summary>
    public DateTime TimeGetReward;
    public uint TimeRewardInterval;

    public RDXFlag Flag = new RDXFlag();

    public bool IsRobot {
        get {
            return Flag.CheckPlayerFlag((uint) PlayerFlagEnum.PLAYER_FLAG_ROBOT);
        }
        set {
            if (value) {
                Flag.SetPlayerFlag((uint) PlayerFlagEnum.PLAYER_FLAG_ROBOT);
            } else {
                Flag.DelPlayerFlag((uint) PlayerFlagEnum.PLAYER_FLAG_ROBOT);
            }
        }
    }

    public bool IsGM {
        get {
            return Flag.CheckPlayerFlag((uint) PlayerFlagEnum.PLAYER_FLAG_GM);
        }
        set {
            if (value) {
                Flag.SetPlayerFlag((uint) PlayerFlagEnum.PLAYER_FLAG_GM);
            } else {
                Flag.DelPlayerFlag((uint) PlayerFlagEnum.PLAYER_FLAG_GM);
            }
        }
    }

    public DateTime TimeSuperSale = DateTime.MinValue;
    /// <summary>
    /// The 3 is only an initial capacity, not a limit on the number of items.
    /// </summary>
    public List<string> SuperSaleItems = new List<string>(3);
    public List<string> SuperSaleBoughtItems = new List<string>(3);
    public string SuperSaleBanner = null;
    public int SuperSaleBannerX = 0;
    public int SuperSaleBannerY = 0;

    public DateTime TimeEventSale = DateTime.MinValue;
    public int EventSaleNum = 0;
    public List<string> EventSaleItems = new List<string>(3);
    public string EventSaleBanner = null;
    public int EventSaleBannerX = 0;
    public int EventSaleBannerY = 0;

    public int RenameCount = 1;

    /// <summary>
    /// The display id depends on the current RoomID as well as the machine id.
    /// </summary>
    public int GetMachineDisplayID(int machineID) {
        return Proj1Define.GetDisplayMachineID(RoomID, machineID);
    }
}
