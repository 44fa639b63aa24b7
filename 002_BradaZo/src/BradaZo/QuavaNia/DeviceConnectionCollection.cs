/*
 * Keeps device connections keyed by name and passes each start, stop, pause and resume call to
 * every held connection in index order. Dispose stops and disposes each connection, then empties
 * the collection.
 */
using System;
namespace BradaZo.QuavaNia
{
    public class DeviceConnectionCollection : EMCollection<string, DeviceConnection>, IDisposable
    {
        /// <summary>
        /// Writes the key into the connection's ConnectionName before storing it, so a connection's
        /// name always matches the key it was added under.
        /// </summary>
        public override DeviceConnection Add(string key, DeviceConnection m_client)
        {
            m_client.ConnectionName = key;
            return base.Add(key, m_client);
        }

        public void StartDevices()
        {
            for (int i = 0; i < this.Count; i++)
            {
                this[i].StartDevices();
            }
        }
        public void StopDevices()
        {
            for (int i = 0; i < this.Count; i++)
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

        public void Dispose()
        {
            for (int i = 0; i < this.Count; i++)
            {
                this[i].StopDevices();
                this[i].Dispose();
            }
            this.Clear();
        }
    }

}
