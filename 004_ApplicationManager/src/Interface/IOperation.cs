/*
 * Record operations a screen supports. Update, new, delete and open each come as a Start method
 * plus a plain one; navigation, load and initialize have Start methods only. LoadControl takes a
 * container, a DataRow and a LoadControlState, and RecordEvent reports a RecordState with a cancel
 * flag.
 */
using ApplicationManager.Controls;
using ApplicationManager.Enumerate;
using System.Data;
using ApplicationManager.Delegates;

namespace ApplicationManager.Interface
{
    public interface IOperation
    {
        event RecordEventHandler RecordEvent;
        

        void StartUpdateRecord();
        void UpdateRecord();
        

        void StartNewRecord();
        void NewRecord();

        void StartDeleteRecord();
        void DeleteRecord();

        void StartOpenRecord();
        void OpenRecord();

        void StartNextRecord();
        void StartPreviousRecord();
        void StartLastRecord();
        void StartFirstRecord();

        void StartLoadRecord();

        void StartInitialize();

        void LoadControl(DXContainerControl _control, DataRow  sender, LoadControlState _state);
    }
}
