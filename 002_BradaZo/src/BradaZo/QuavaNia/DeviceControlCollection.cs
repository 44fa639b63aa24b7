/*
 * Holds device controls in a list and passes each lifecycle call to every element in index order.
 * The constructor is internal, so only code in this assembly can create one.
 */
using System;
using System.Collections.Generic;

namespace BradaZo.QuavaNia
{
    public class DeviceControlCollection : List<DeviceControl>, IDisposable
    {
        internal DeviceControlCollection()
        {
        }

        public void StartDevices()
        {
            for (Int32 i = 0; i < this.Count; i++)
            {
                this[i].StartDevices();
            }
        }
        public void StopDevices()
        {
            for (Int32 i = 0; i < this.Count; i++)
            {
                this[i].StopDevices();
            }
        }
        public void PauseDevices()
        {
            for (int i = 0; i < Count; i++)
            {
                this[i].PauseDevices();
            }
        }
        public void ResumeDevices()
        {
            for (int i = 0; i < Count; i++)
            {
                this[i].ResumeDevices();
            }
        }
        /// <summary>
        /// Stops each control before disposing it, then clears the list. If one control throws, the
        /// later ones are neither stopped nor disposed and the list is not cleared.
        /// </summary>
        public void Dispose()
        {
            for (Int32 i = 0; i < this.Count; i++)
            {
                this[i].StopDevices();
                this[i].Dispose();
            }
            this.Clear();
        }

    }
}
