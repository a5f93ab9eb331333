/*
 * Holds the shipment page's filter state and its toolbar switches. Setting the shipment type
 * reloads the list and updates the status-bar text. The begin and end dates keep only the day.
 * Three flags each turn a group of toolbar buttons on or off together with the stored value.
 */
using System;
using System.Windows.Forms;

namespace MultiBalance
{
    public partial class frmMain : Form
    {
        #region ShipmentPage members

        /// <summary>
        /// The new type is stored before fillShipment(true) runs, so a read of this property inside
        /// that call sees the new value. The status label then copies the combo box text.
        /// </summary>
        private int ShipmentsType
        {
            get { return shipmentsType; }
            set
            {
                shipmentsType = value;
                fillShipment(true);
                tsslDocShipmentType.Text = cbDocShipmentType.Text;
            }
        }

        /// <summary>
        /// The time of day is dropped, so an afternoon time on a day is stored as midnight of that
        /// day.
        /// </summary>
        private DateTime ShipmentsBegin
        {
            get { return shipmentsBegin; }
            set
            {
                DateTime dt = value;
                dt = new DateTime(dt.Year, dt.Month, dt.Day);
                shipmentsBegin = dt;
            }
        }

        /// <summary>
        /// Stored as a date with no time, in the same way as ShipmentsBegin.
        /// </summary>
        private DateTime ShipmentsEnd
        {
            get { return shipmentsEnd; }
            set
            {
                DateTime dt = value;
                dt = new DateTime(dt.Year, dt.Month, dt.Day);
                shipmentsEnd = dt;
            }
        }


        /// <summary>
        /// Возможность начать взвешиваниие
        /// </summary>
        private bool CanToWeighing
        {
            get { return canToWeighing; }
            set
            {
                // One value drives the edit, delete, copy and to-weighing assignment buttons as
                // well as the field.
                tsbEditAssignment.Enabled =
                    tsbDeleteAssignment.Enabled =
                    tsbCopyAssignment.Enabled =
                    tsbToWeighing.Enabled = canToWeighing = value;
            }
        }

        /// <summary>
        /// Возможность создать поручения на выдачу сырья
        /// </summary>
        private bool CanToAssignmentS
        {
            get { return canToAssignmentS; }
            set
            {
                // The edit and delete shipment buttons and the to-assignment button follow this
                // single value.
                tsbEditShipment.Enabled =
                    tsbDeleteShipment.Enabled =
                    tsbToAssignmentS.Enabled = canToAssignmentS = value;
            }
        }

        /// <summary>
        /// Возможность исправлять поручения на основании результатов взвешивания
        /// </summary>
        private bool CanEditWeighing
        {
            get { return canEditWeighing; }
            set
            {
                // Only the edit-weighing button depends on this flag.
                tsbEditWeighing.Enabled = canEditWeighing = value;
            }
        }

        #endregion
    }
}
