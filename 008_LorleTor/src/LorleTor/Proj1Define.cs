using System;

namespace LorleTor
{
    /// <summary>
    /// The fruit machine's game constants: the bet table (line bet money by bet index, also the
    /// money in thousands from which the lobby picks that bet), the auto-play counts, machines per
    /// room and the third-party environments.
    /// </summary>
    public static class Proj1Define
    {
        public const string VERSION = "1.0.0";
        public static GameDataManager GDM = null;

        public static readonly int[] BET_MONEY = { 10, 20, 50, 100, 200, 500, 1000 };
        public static readonly int MAX_BET_INDEX = BET_MONEY.Length;
        // 0 stops auto-play; 9999 is endless.
        public static readonly int[] AUTO_PLAY_NUM = { 0, 10, 30, 50, 100, 9999 };
        public const int MAX_MACHINE_PER_ROOM = 30;

        /// <summary>
        /// Nothing needs setting up before the game data loads.
        /// </summary>
        public static void Init()
        {
        }

        /// <summary>
        /// The line bet of betIndex, with betIndex held within the bet table and, when limitByLevel,
        /// within the highest bet the level allows (level 0: no level limit).
        /// </summary>
        public static int GetBetMoney(ref int betIndex, int level, bool limitByLevel = true)
        {
            int max = MAX_BET_INDEX - 1;
            if (limitByLevel && level > 0 && GDM != null)
            {
                LevelGameData levelData = GDM.GetLevelData(level);
                if (levelData != null)
                    max = Math.Min(max, levelData.maxBetIndex);
            }
            betIndex = betIndex.Limit(0, max);
            return BET_MONEY[betIndex];
        }

        /// <summary>
        /// The machine's number across rooms: room 1001's machines come first.
        /// </summary>
        public static int GetDisplayMachineID(int roomID, int machineID)
        {
            return Math.Max(0, roomID % 1000 - 1) * MAX_MACHINE_PER_ROOM + machineID;
        }

        public static bool Is1758Play(string env)
        {
            return env == "1758Play";
        }

        public static bool Is9SPlay(string env)
        {
            return env == "9SPlay";
        }

        public static bool IsThirdParty(string env)
        {
            return Is1758Play(env) || Is9SPlay(env);
        }
    }
}
