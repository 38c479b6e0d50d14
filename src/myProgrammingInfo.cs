/*
 * Groups every parameter set that the ProgrammingData update methods read, plus an array of
 * ListViewItem that starts empty; each member starts as a new object.
 */
using System;
using System.Windows.Forms;

namespace SMARTONEB
{
    public class myProgrammingInfo : ICloneable
    {
         public ListViewItem[] unitListViewItems = new ListViewItem[0];
         public cGeminiConfigParameters OpParameters = new cGeminiConfigParameters();
         public cMotionCOLParameters MotionParameters = new cMotionCOLParameters();
         public cS1CMotionCOLParameters s1CMotionParameters = new cS1CMotionCOLParameters();
         public cAccumCountParameters AccumParameters = new cAccumCountParameters();
         public cSmartOneCAccelerometerParameters AccelerometerParameters = new cSmartOneCAccelerometerParameters();

         /// <summary>
         /// MemberwiseClone is shallow: the clone shares the same parameter objects and item array,
         /// so a setting changed through either object shows in both.
         /// </summary>
         public object Clone()
         {
             return this.MemberwiseClone();
         }
    }
}
