/*
 * Sets the application's target frame rate from two static settings: a mode (normal or power
 * saving) and an activity level. Writing either setting recomputes the rate through Update. Update
 * looks the rate up in a table for the current mode and stores it through the Fps setter.
 */
using UnityEngine;

namespace LorleTor
{
	public class ALVARIOFps
    {
        public static int DefaultFps = 60;

        public enum EFPS_MODE
        {
            NORMAL,
            SAVE_MODE,
        }
        private static EFPS_MODE _FpsMode = EFPS_MODE.NORMAL;
        public static EFPS_MODE FpsMode 
        { 
            get 
                { 
                    return ALVARIOFps._FpsMode; 
                }
            set 
                {
                    ALVARIOFps._FpsMode = value; 
                    ALVARIOFps.Update(); 
                } 
        } 
        /// <summary>
        /// Starts at DefaultFps, but is not applied to Application.targetFrameRate until FpsMode or
        /// FpsType is first assigned.
        /// </summary>
        private static int _Fps = DefaultFps;
        private static int Fps
        {
            get {return ALVARIOFps._Fps ;}
            set 
                {
                    ALVARIOFps._Fps = value;
                    // A zero or negative rate falls back to DefaultFps before it is applied.
                    if (ALVARIOFps._Fps <= 0)
                        ALVARIOFps._Fps = DefaultFps;
                    Application.targetFrameRate = ALVARIOFps._Fps;
                }
        }

        public enum EFPS_TYPE
        {
            SLEEP,
            HALF,
            NORMAL,
            BOOST,
        }
        private static EFPS_TYPE _FpsType = EFPS_TYPE.NORMAL;
        public static EFPS_TYPE FpsType
        {
            set
            { 
                _FpsType = value; 
                Update();
            }
        }
        
        /// <summary>
        /// Rates for SLEEP, HALF, NORMAL and BOOST are 10, 20, 30 and 60 in NORMAL mode, and 10,
        /// 15, 20 and 30 in SAVE_MODE. For example, SAVE_MODE with BOOST gives 30.
        /// </summary>
        private static void Update()
        {
            switch(_FpsMode)
            {
                case EFPS_MODE.NORMAL:
                {
                    switch(_FpsType)
                    {
                        case EFPS_TYPE.SLEEP:
                            Fps = 10;
                            break;
                        case EFPS_TYPE.HALF:
                            Fps = 20;
                            break;
                        case EFPS_TYPE.NORMAL:
                        // Any level value not listed is treated like NORMAL.
                        default:
                            Fps = 30;
                            break;
                        case EFPS_TYPE.BOOST:
                            Fps = 60;
                            break;
                    }
                    break;
                }
                case EFPS_MODE.SAVE_MODE:
                {
                    switch(_FpsType)
                    {
                        case EFPS_TYPE.SLEEP:
                            Fps = 10;
                            break;
                        case EFPS_TYPE.HALF:
                            Fps = 15;
                            break;
                        case EFPS_TYPE.NORMAL:
                        default:
                            Fps = 20;
                            break;
                        case EFPS_TYPE.BOOST:
                            Fps = 30;
                            break;
                    }
                    break;
                }
            }
        }
	}
}
