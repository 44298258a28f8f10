/*
 * Keeps the state of one motor controller link: the demand, limits and PID gains to send, and the
 * status values received. Callers set a demand with ValueDemand and gains with ValuePID, then call
 * RS232DataOut for each 9-byte outgoing frame and pass each incoming frame to RS232DataIn.
 * PIDupdate starts true, so outgoing frames carry the PID gains until a frame arrives after one
 * was sent. From then on they carry the demand and limits until pidupdate is called again.
 */
using System;

namespace CANBUSTEST
{
    public class Motor
    {
        #region "Coverters"
        public trackbarscale TrackBarScale = new trackbarscale(); 
        #endregion
        #region "Values sent to the motor controler"
        //Values Sent
        private Boolean PIDsent = false;
        /// <summary>
        /// Starts true so the first frames out carry the gains; only RS232DataIn clears it, and
        /// only once PIDsent shows a gains frame went out.
        /// </summary>
        private Boolean PIDupdate = true;
        private Int32 Demand = 0;
        private Byte DemandType = 0;
        private Byte SpeedP = 0;
        private Byte SpeedI = 0;
        private Byte SpeedD = 0;
        private Byte PostionP = 0;
        private Byte PostionI = 0;
        private Byte PostionD = 0;
        /// <summary>
        /// Both limits start at the 16-bit maximum and are sent as they are until ValueDemand
        /// overwrites them.
        /// </summary>
        private UInt16 SpeedLimit = 0xFFFF;
        private UInt16 CurrentLimit = 0xFFFF;
        #endregion
        #region "Values returned from the motor controler"
        //Values Returned
        private UInt16 Position = 0;
        private UInt16 Speed = 0;
        private UInt16 Current = 0;
        private Byte CurrentPeek = 0;
        private Byte CurrentAvg = 0;
        private Byte Water = 0;
        private Byte Temp = 0;
        private Byte Voltage = 0;
        #endregion
        #region "Displayed values"
        /// <summary>
        /// Position, speed and current are widened to UInt32 for display; these getters only read
        /// the fields.
        /// </summary>
        public UInt32 disPosition
        {
            get
            {
                return Position;
            }
        }
        public UInt32 disSpeed
        {
            get
            {
                return Speed;
            }
        }
        public UInt32 disCurrent
        {
            get
            {
                return Current;
            }
        }
        public Byte disCurrentPeek
        {
            get
            {
                return CurrentPeek;
            }
        }
        public Byte disCurrentAvg
        {
            get
            {
                return CurrentAvg;
            }
        }
        public Byte disWater
        {
            get
            {
                return Water;
            }
        }
        public Byte disTemp
        {
            get
            {
                return Temp;
            }
        }
        public Byte disVoltage
        {
            get
            {
                return Voltage;
            }
        }
        #endregion
        #region "ValueDemand and ValuePID Subs"
        /// <summary>
        /// Turns a raw demand into the Demand value and DemandType code that RS232DataOut sends.
        /// Types 1 and 2 scale through TrackBarScale and give code 1 or 3 when demand exceeds
        /// 65535, or 2 or 4 otherwise, and code 0 when the scaled value is 0. Type 3 maps into the
        /// position window as code 5, and type 4 gives code 6. Any other type leaves Demand and
        /// DemandType unchanged. The limits are stored in every case.
        /// </summary>
        public void ValueDemand(Byte demandType, Int32 demand, UInt16 speedLimit, UInt16 currentLimit, UInt16 PositionMin, UInt16 PositionMax)
        {
            if (demandType == 0)
            {
                Demand = 0;
                DemandType = 0;
            }
            if (demandType == 1)
            {
                Demand = TrackBarScale.TrackbarToVoltage((UInt32)demand);
                // get out of free and into voltage mode.
                if (demand> ushort.MaxValue)
                {
                    DemandType = 1;
                }
                else
                {
                    DemandType = 2;
                }
                if (Demand == 0)
                {
                    DemandType = 0;
                }
            }

            if (demandType == 2)
            {
                Demand = TrackBarScale.TrackbarToRPM((UInt32)demand);
                if (demand > ushort.MaxValue)
                {
                    DemandType = 3;
                }
                else
                {
                    DemandType = 4;
                }
                if (Demand == 0)
                {
                    DemandType = 0;
                }
            }

            if (demandType == 3)
            {
                
                Int32 positionRange;
                UInt16 Value;
                // Max below min means the position range wraps through zero. Example: min 65000,
                // max 1000 gives positionRange = 1000 + 535 + 1 = 1536. A full demand of 131070
                // gives 65535/65535 * 1536 + 65000 = 66536, and the unchecked int-to-UInt16 cast
                // wraps that to 1000.
                if (PositionMax < PositionMin)
                {
                     positionRange = PositionMax + (UInt16.MaxValue - PositionMin)+1;
                     Value = (UInt16)(Int32)(((demand >> 1) / (decimal)UInt16.MaxValue) * positionRange + PositionMin);
                }
                else
                {
                     // Example: min 1000, max 3000 and demand 65535 give 32767/65535 * 2000 + 1000
                     // = 1999.98, truncated to 1999. A decimal-to-UInt16 cast is always checked,
                     // so a result outside 0..65535, such as one from a negative demand, throws
                     // OverflowException.
                     positionRange = PositionMax - PositionMin;
                    Value = (UInt16)(((demand >> 1) / (decimal)UInt16.MaxValue) * positionRange + PositionMin);
                }
                Demand = Value;
                DemandType = 5;
            }
            if (demandType == 4)
            {
                Demand = 0;
                DemandType = 6;
            }
            SpeedLimit = speedLimit;
            CurrentLimit = currentLimit;
        }
        public void ValuePID(Byte postionP, Byte postionI, Byte postionD, Byte speedP, Byte speedI, Byte speedD)
        {
            SpeedP = speedP;
            SpeedI = speedI;
            SpeedD = speedD;
            PostionP = postionP;
            PostionI = postionI;
            PostionD = postionD;

        }
        /// <summary>
        /// Makes RS232DataOut send the gains again, for example after ValuePID. The flag stays set
        /// until a reply follows a gains frame.
        /// </summary>
        public void pidupdate()
        {
            PIDupdate = true;
        }
        #endregion
        #region "Datain/Dataout Subs"
        public void RS232DataIn(Byte[] Value)
        {
            // A frame that arrives after a gains frame went out counts as its acknowledgement, so
            // gains stop being sent and later frames carry the demand.
            if (PIDsent)
            {
                PIDsent = false;
                PIDupdate = false;
            }

            // Only the low nibble of byte 0 selects the frame kind. Kind 1 is the status frame and
            // any other kind is ignored, though a frame read as kind 1 still needs at least 9
            // bytes, or an IndexOutOfRangeException is thrown.
            switch (Value[0] & 0x0f)
            {
                // Two-byte fields arrive low byte first, so bytes 0x34 then 0x12 give 0x1234.
                case 0x01:
                    //right 4 bits of byte 0 are the status bits.
                    Position = (UInt16)((Value[1] & 0xFF) + ((Value[2] << 8) & 0xFF00));
                    Speed = (UInt16)((Value[3] & 0xFF) + ((Value[4] << 8) & 0xFF00));
                    Current = (UInt16)((Value[7] & 0xFF) + ((Value[8] << 8) & 0xFF00));
                    Water = Value[5];
                    Temp = Value[6];
                    Voltage = Value[7];
                    break;
            }
        }
        /// <summary>
        /// Builds the next 9-byte frame. Byte 0 is 1 for a gains frame and 0 for a command frame,
        /// because intervel is 0.
        /// </summary>
        public Byte[] RS232DataOut()
        {
            //Out going data to the board is done on an if to determan if the PID tables are sent or a command is sent.
            byte[] tmparray = new byte[9];
            byte intervel = 0;
            if (PIDupdate)
            {
                tmparray[0] = (Byte)(1 + intervel);
                tmparray[1] = PostionP;
                tmparray[2] = PostionI;
                tmparray[3] = PostionD;
                tmparray[4] = SpeedP;
                tmparray[5] = SpeedI;
                tmparray[6] = SpeedD;
                tmparray[7] = 0;
                tmparray[8] = 0;
                // Tells RS232DataIn that the next incoming frame acknowledges these gains.
                PIDsent = true;
                return tmparray;
            }
            else
            {
                tmparray[0] = intervel;
                tmparray[1] = DemandType;
                // Only the low 16 bits of Demand are sent, high byte first, and the limits follow
                // in the same order, so Demand 0x1234 gives bytes 0x12 then 0x34.
                tmparray[2] = (Byte)((Demand >> 8) & 0xFF);
                tmparray[3] = (Byte)(Demand & 0xFF);
                tmparray[4] = (Byte)((SpeedLimit >> 8) & 0xFF);
                tmparray[5] = (Byte)(SpeedLimit & 0xFF);
                tmparray[6] = (Byte)((CurrentLimit >> 8) & 0xFF);
                tmparray[7] = (Byte)(CurrentLimit & 0xFF);
                tmparray[8] = 0;
                // Clearing the flag here means only a reply that follows a gains frame ends gains
                // sending.
                PIDsent = false;
                return tmparray;
            }
            

        }
        #endregion
    }
}
