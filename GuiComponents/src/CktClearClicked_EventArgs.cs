/*
 * Event data for circuit clear handlers, holding one flag read through Buttonstate; GSMControl
 * always passes true.
 */
using System;

namespace GuiComponents
{
    public class CktClearClicked_EventArgs : EventArgs
    {
        /// <summary>
        /// Set once in the constructor and never changed afterwards.
        /// </summary>
        private bool Buttonclicked;


        //Constructor

        public CktClearClicked_EventArgs(bool click)
        {

            Buttonclicked = click;

        }
        //Output
        public bool Buttonstate
        {
            get
            {
                return (Buttonclicked);
            }
        }
    }
} 
