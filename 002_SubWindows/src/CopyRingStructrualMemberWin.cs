/*
 * Copies the ring member shape choice and the list selection of one RingStructuralMemberWin onto
 * another, entirely within the constructor.
 */
namespace SubWindows {
    internal class CopyRingStructrualMemberWin {
        public CopyRingStructrualMemberWin(RingStructuralMemberWin tgCopyRingStructrualMemberWin, RingStructuralMemberWin srCopyRingStructrualMemberWin) {
            // Each of the nine shape radio buttons is written in turn, from FlatBar to
            // UserDefined, not only the one that is checked.
            tgCopyRingStructrualMemberWin.rdFlatBar.Checked = srCopyRingStructrualMemberWin.rdFlatBar.Checked;
            tgCopyRingStructrualMemberWin.rdEqualAngleEasy.Checked = srCopyRingStructrualMemberWin.rdEqualAngleEasy.Checked;
            tgCopyRingStructrualMemberWin.rdEqualAngleHard.Checked = srCopyRingStructrualMemberWin.rdEqualAngleHard.Checked;
            tgCopyRingStructrualMemberWin.rdUnequalAngleEasy.Checked = srCopyRingStructrualMemberWin.rdUnequalAngleEasy.Checked;
            tgCopyRingStructrualMemberWin.rdUnequalAngleHard.Checked = srCopyRingStructrualMemberWin.rdUnequalAngleHard.Checked;
            tgCopyRingStructrualMemberWin.rdWideFlange.Checked = srCopyRingStructrualMemberWin.rdWideFlange.Checked;
            tgCopyRingStructrualMemberWin.rdTee.Checked = srCopyRingStructrualMemberWin.rdTee.Checked;
            tgCopyRingStructrualMemberWin.rdChannel.Checked = srCopyRingStructrualMemberWin.rdChannel.Checked;
            tgCopyRingStructrualMemberWin.rdUserDefined.Checked = srCopyRingStructrualMemberWin.rdUserDefined.Checked;
            // The list selection is copied by index after the shape radios. It picks the same
            // member only if the target list holds the same entries in the same order at that
            // point. A -1 is passed on unchecked.
            tgCopyRingStructrualMemberWin.lstRingMember.SelectedIndex = srCopyRingStructrualMemberWin.lstRingMember.SelectedIndex;
        }
    }
}
