/*
 * Describes a merged header range of grid columns by start index, column count and optional header
 * text, plus a list type that holds such ranges; the Serializable attribute and the public
 * parameterless constructor let instances be serialized.
 */
using System;
using System.Collections.Generic;

namespace ApplicationManager.Controls.UIControl
{
    /// <summary>
    /// A header range from column StartIndex over the Lenght columns that follow it.
    /// </summary>
    [Serializable()] 
    public class MrDataGridViewMergeColumn
    {
        public MrDataGridViewMergeColumn() { }
        /// <summary>
        /// Chains to the three-argument form with a null header text.
        /// </summary>
        public MrDataGridViewMergeColumn(int StartIndex,int Lenght):this(StartIndex,Lenght,null){ }
        public MrDataGridViewMergeColumn(int StartIndex, int Lenght,string HeaderText) 
        { 
            this._StartIndex=StartIndex;
            this._Lenght=Lenght;
            this._HeaderText = HeaderText;
        }
        
        private int _StartIndex;
        public int StartIndex
        {
            get { return _StartIndex; }
            set { _StartIndex = value; }
        }

        private int _Lenght;
        public int Lenght
        {
            get { return _Lenght; }
            set { _Lenght = value; }
        }

        private string _HeaderText;
        
    }

    /// <summary>
    /// Adds nothing to List; it only gives the range list a concrete named type.
    /// </summary>
    public class MrDataGridViewMergeColumnCollection:List<MrDataGridViewMergeColumn>
    { 
        public MrDataGridViewMergeColumnCollection()
        {

        }
    }

}
