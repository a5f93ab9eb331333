using System;
using System.Windows.Forms;

namespace MultiBalance
{
    public partial class frmMain : Form
    {
        // Zero-based scale slots (scales 1..5), as BgWorker and findCorrWeight index them.
        private const int IDBAL1 = 0;
        private const int IDBAL2 = 1;
        private const int IDBAL3 = 2;
        private const int IDBAL4 = 3;
        private const int IDBAL5 = 4;

        private delegate void FillDocEditDelegate();

        // (int)value / 2 is the tabControlDocEdit page; an odd value edits the selected row.
        private enum EDocEditType { addShipment, edtShipment, addAssignment, edtAssignment }

        // The menu buttons' Tags (tabControlMain pages: 0 auth, 1 documents, 3 scales, 4 parameters).
        private enum ETabControlMainTags { BalanceConfigTag = 0, DocumentsTag = 1, ParamsTag = 3, ParamsReference = 4 }

        // tabControlDoc pages and the navigation Tags.
        private enum ETabControlDocTags { DocShipmentTag, DocAssignmentTag, DocWeighingTag }

        // tabControlParamsReferences pages (0 accounts).
        private enum ETabControlRefTags { ParamsReferenceCultureTag = 1, ParamsReferenceFirmTag = 2 }

        // cbDocShipmentType item 0: every shipment type.
        private enum ShipmentsAllIndex { IndexAll }

        private enum AssignmentInWorkStatus { StatusRead, StatusEdit, StatusDelete }

        // Names of DataSetCorrWeight's columns.
        private enum EDatasetCorrWeightColumnsIndex { idCulture, weight }

        // Column indexes of dgvAssignment, dgvAccounts, dgvCulture and dgvFirms.
        private enum PageDocsAssignmentColumns { assignId = 1 }
        private enum EPageParamsSecurityGridColumns { Blocked = 6 }
        private enum EPageParamsCultureGridColumns { idCulture = 1 }
        private enum EPageParamsFirmsGridColumns { idFirm = 1 }

        // cbParamsReferences / tabControlParamsReferences indexes.
        private enum EDataSetIndex { Culture = 1, Firms = 2 }

        private void DocShipmentEditFinish(bool refill)
        {
            DocShipmentEditFinish(refill, null);
        }

        private void DocAssignmentEditFinish(bool refill)
        {
            DocAssignmentEditFinish(refill, null, Convert.ToInt32(dgvShipment.SelectedRows[0].Cells[1].Value));
        }
    }
}
