/*
 * Builds the layout of the Connections form's geometry panel in code and wires its controls to the
 * form's event handlers; the handlers do the work when the user acts. The panel holds a stack of
 * elevation pictures, a group box with a strip of four connection-type buttons and captions, and a
 * seven-page geometry tab control. The Support, Beam and Angle pages are filled with radio
 * buttons, check boxes and text boxes whose values are in inches. InitializeGeometryTabs only sets
 * properties and parent links on fields of the partial class, so it must run after those fields
 * hold constructed controls. Images come from two places: the strongly typed Properties.Resources
 * class and the form's own resource stream.
 */
using System.Windows.Forms;

namespace Connections
{
    /// <summary>
    /// Form for data input, based on selection and results for client to select and fully optimized design for Connection
    /// </summary>
    public partial class Connections : Form
    {
        /// <summary>
        /// Most controls are configured in the same order: position, name, size, tab order, default
        /// text or checked state, and event wiring last. Because the handlers are attached after
        /// the defaults are set, assigning the defaults here (for example Checked = true, or the
        /// starting text of each text box) does not run any handler. A change that moves a handler
        /// attachment above its default would make that handler run during form construction.
        /// </summary>
        private void InitializeGeometryTabs()
        {
            // The resource manager reads the resource file attached to the Connections form type.
            // In this method it is used only to load imageList1's serialized ImageStream further
            // down. The picture boxes take their images from the strongly typed
            // Properties.Resources class instead, so they do not depend on this object.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Connections));
            // The order of Controls.Add sets the z-order: the first control added is in front.
            // Every elevation picture box added here uses the rectangle at (250, 390), 230 by 200
            // pixels. They therefore cover one another exactly, and where more than one is
            // visible, pictureBoxCopedWeldedWeldedElev, added first, hides the others.
            this.panelGeometry.Controls.Add(this.pictureBoxCopedWeldedWeldedElev);
            this.panelGeometry.Controls.Add(this.pictureBoxCopedWeldedBoltedElev);
            this.panelGeometry.Controls.Add(this.pictureBoxUncopedBoltedBoltedElev);
            this.panelGeometry.Controls.Add(this.pictureBoxUncopedBoltedWeldedElev);
            this.panelGeometry.Controls.Add(this.pictureBoxUncopedWeldedBoltedElev);
            // The connection-type group box spans y 3 to 125 within the panel. It does not touch
            // the picture row that starts at y 390 or the geometry tab control that starts at y
            // 145. Its place in this Add order therefore affects drawing only if a later layout
            // change makes it overlap another child.
            this.panelGeometry.Controls.Add(this.groupBoxConnectionType);
            this.panelGeometry.Controls.Add(this.pictureBoxCopedBoltedBoltedElev);
            this.panelGeometry.Controls.Add(this.pictureBoxCopedBoltedWeldedElev);
            // The geometry tab control is added last, so it is at the back of the panel's z-order.
            // From its location (49, 145) and height 227 it covers y 145 to 372, leaving an
            // 18-pixel gap above the pictures at y 390.
            this.panelGeometry.Controls.Add(this.tabControlGeometry);
            // The panel's 493 by 603 area must hold its farthest children. The right-hand pictures
            // end at x 250 + 230 = 480 and y 390 + 200 = 590. Shrinking the panel below those
            // bounds would clip the bottom or right edge of the elevation pictures.
            this.panelGeometry.Location = new System.Drawing.Point(50, 9);
            this.panelGeometry.Name = "panelGeometry";
            this.panelGeometry.Size = new System.Drawing.Size(493, 603);
            this.panelGeometry.TabIndex = 21;



            // 
            // pictureBoxTeeWeldedWelded
            // 
            this.pictureBoxTeeWeldedWelded.Image = global::Connections.Properties.Resources.tee_welded_welded;
            // The left-column pictures (the tee, single plate, single angle and double angle
            // variants) are all placed at (3, 390) with size 220 by 200. They share one slot,
            // which ends at x 3 + 220 = 223, 27 pixels before the right column starts at x 250.
            // Any two of them shown in one container at the same time would cover each other
            // completely.
            this.pictureBoxTeeWeldedWelded.Location = new System.Drawing.Point(3, 390);
            this.pictureBoxTeeWeldedWelded.Name = "pictureBoxTeeWeldedWelded";
            this.pictureBoxTeeWeldedWelded.Size = new System.Drawing.Size(220, 200);
            // With TabStop false on every picture box in this method, the Tab key never moves
            // focus to a picture. Their TabIndex values (31 here, counting down to 4 on the
            // elevation boxes) therefore play no part in keyboard navigation.
            this.pictureBoxTeeWeldedWelded.TabIndex = 31;
            this.pictureBoxTeeWeldedWelded.TabStop = false;
            // 
            // pictureBoxTeeWeldedBolted
            // 
            this.pictureBoxTeeWeldedBolted.Image = global::Connections.Properties.Resources.tee_welded_bolted;
            // This box uses the same left slot and size as pictureBoxTeeWeldedWelded. Its resource
            // name and its control name carry the same three parts (tee, welded, bolted), which is
            // how each picture is matched to its box when reading this block.
            this.pictureBoxTeeWeldedBolted.Location = new System.Drawing.Point(3, 390);
            this.pictureBoxTeeWeldedBolted.Name = "pictureBoxTeeWeldedBolted";
            this.pictureBoxTeeWeldedBolted.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxTeeWeldedBolted.TabIndex = 30;
            this.pictureBoxTeeWeldedBolted.TabStop = false;
            // 
            // pictureBoxTeeBoltedWelded
            // 
            this.pictureBoxTeeBoltedWelded.Image = global::Connections.Properties.Resources.tee_bolted_welded;
            this.pictureBoxTeeBoltedWelded.Location = new System.Drawing.Point(3, 390);
            this.pictureBoxTeeBoltedWelded.Name = "pictureBoxTeeBoltedWelded";
            this.pictureBoxTeeBoltedWelded.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxTeeBoltedWelded.TabIndex = 29;
            this.pictureBoxTeeBoltedWelded.TabStop = false;
            // 
            // pictureBoxTeeBoltedBolted
            // 
            this.pictureBoxTeeBoltedBolted.Image = global::Connections.Properties.Resources.tee_bolted_bolted;
            // The last of the four tee pictures, again at (3, 390). The four tee boxes cover every
            // pairing of bolted and welded, and only the image resource differs between them.
            this.pictureBoxTeeBoltedBolted.Location = new System.Drawing.Point(3, 390);
            this.pictureBoxTeeBoltedBolted.Name = "pictureBoxTeeBoltedBolted";
            this.pictureBoxTeeBoltedBolted.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxTeeBoltedBolted.TabIndex = 28;
            this.pictureBoxTeeBoltedBolted.TabStop = false;
            // 
            // pictureBoxUncopedPlateWeldedWelded
            // 
            this.pictureBoxUncopedPlateWeldedWelded.Image = global::Connections.Properties.Resources.plate_uncoped_welded_welded;
            // The plate pictures with coped or uncoped in their names move to the right column at
            // x 250 with width 230. That is the same rectangle used by the angle elevation
            // pictures added to panelGeometry, so a plate picture and an angle elevation placed in
            // one container would overlap exactly.
            this.pictureBoxUncopedPlateWeldedWelded.Location = new System.Drawing.Point(250, 390);
            this.pictureBoxUncopedPlateWeldedWelded.Name = "pictureBoxUncopedPlateWeldedWelded";
            this.pictureBoxUncopedPlateWeldedWelded.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxUncopedPlateWeldedWelded.TabIndex = 27;
            this.pictureBoxUncopedPlateWeldedWelded.TabStop = false;
            // 
            // pictureBoxUncopedPlateWeldedBolted
            // 
            this.pictureBoxUncopedPlateWeldedBolted.Image = global::Connections.Properties.Resources.plate_uncoped_welded_bolted;
            this.pictureBoxUncopedPlateWeldedBolted.Location = new System.Drawing.Point(250, 390);
            this.pictureBoxUncopedPlateWeldedBolted.Name = "pictureBoxUncopedPlateWeldedBolted";
            this.pictureBoxUncopedPlateWeldedBolted.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxUncopedPlateWeldedBolted.TabIndex = 26;
            this.pictureBoxUncopedPlateWeldedBolted.TabStop = false;
            // 
            // pictureBoxCopedPlateWeldedWelded
            // 
            this.pictureBoxCopedPlateWeldedWelded.Image = global::Connections.Properties.Resources.plate_coped_welded_welded;
            // This is the coped counterpart of pictureBoxUncopedPlateWeldedWelded. The two boxes
            // have the same geometry and differ only in the image resource and the TabIndex.
            this.pictureBoxCopedPlateWeldedWelded.Location = new System.Drawing.Point(250, 390);
            this.pictureBoxCopedPlateWeldedWelded.Name = "pictureBoxCopedPlateWeldedWelded";
            this.pictureBoxCopedPlateWeldedWelded.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxCopedPlateWeldedWelded.TabIndex = 25;
            this.pictureBoxCopedPlateWeldedWelded.TabStop = false;
            // 
            // pictureBoxCopedPlateWeldedBolted
            // 
            this.pictureBoxCopedPlateWeldedBolted.Image = global::Connections.Properties.Resources.plate_coped_welded_bolted;
            this.pictureBoxCopedPlateWeldedBolted.Location = new System.Drawing.Point(250, 390);
            this.pictureBoxCopedPlateWeldedBolted.Name = "pictureBoxCopedPlateWeldedBolted";
            this.pictureBoxCopedPlateWeldedBolted.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxCopedPlateWeldedBolted.TabIndex = 24;
            this.pictureBoxCopedPlateWeldedBolted.TabStop = false;
            // 
            // pictureBoxPlateWeldedBolted
            //
            this.pictureBoxPlateWeldedBolted.Image = global::Connections.Properties.Resources.single_plate_welded_bolted;
            // The single-plate pictures go back to the left slot at (3, 390), 220 by 200. Two
            // variants are configured, welded-bolted and welded-welded, each pointing at its own
            // resource image.
            this.pictureBoxPlateWeldedBolted.Location = new System.Drawing.Point(3, 390);
            this.pictureBoxPlateWeldedBolted.Name = "pictureBoxPlateWeldedBolted";
            this.pictureBoxPlateWeldedBolted.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxPlateWeldedBolted.TabIndex = 23;
            this.pictureBoxPlateWeldedBolted.TabStop = false;
            // 
            // pictureBoxPlateWeldedWelded
            // 
            this.pictureBoxPlateWeldedWelded.Image = global::Connections.Properties.Resources.single_plate_welded_welded;
            this.pictureBoxPlateWeldedWelded.Location = new System.Drawing.Point(3, 390);
            this.pictureBoxPlateWeldedWelded.Name = "pictureBoxPlateWeldedWelded";
            this.pictureBoxPlateWeldedWelded.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxPlateWeldedWelded.TabIndex = 22;
            this.pictureBoxPlateWeldedWelded.TabStop = false;
            // 
            // pictureBoxSingleAngleWeldedWelded
            // 
            this.pictureBoxSingleAngleWeldedWelded.Image = global::Connections.Properties.Resources.single_angle_welded_welded;
            // The four single-angle boxes, from here on, and the four double-angle boxes after
            // them share the left slot. Their TabIndex values fall from 21 to 14, which has no
            // effect because TabStop is false on each one.
            this.pictureBoxSingleAngleWeldedWelded.Location = new System.Drawing.Point(3, 390);
            this.pictureBoxSingleAngleWeldedWelded.Name = "pictureBoxSingleAngleWeldedWelded";
            this.pictureBoxSingleAngleWeldedWelded.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxSingleAngleWeldedWelded.TabIndex = 21;
            this.pictureBoxSingleAngleWeldedWelded.TabStop = false;
            // 
            // pictureBoxSingleAngleWeldedBolted
            // 
            this.pictureBoxSingleAngleWeldedBolted.Image = global::Connections.Properties.Resources.single_angle_welded_bolted;
            this.pictureBoxSingleAngleWeldedBolted.Location = new System.Drawing.Point(3, 390);
            this.pictureBoxSingleAngleWeldedBolted.Name = "pictureBoxSingleAngleWeldedBolted";
            this.pictureBoxSingleAngleWeldedBolted.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxSingleAngleWeldedBolted.TabIndex = 20;
            this.pictureBoxSingleAngleWeldedBolted.TabStop = false;
            // 
            // pictureBoxSingleAngleBoltedWelded
            // 
            this.pictureBoxSingleAngleBoltedWelded.Image = global::Connections.Properties.Resources.single_angle_bolted_welded;
            this.pictureBoxSingleAngleBoltedWelded.Location = new System.Drawing.Point(3, 390);
            this.pictureBoxSingleAngleBoltedWelded.Name = "pictureBoxSingleAngleBoltedWelded";
            this.pictureBoxSingleAngleBoltedWelded.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxSingleAngleBoltedWelded.TabIndex = 19;
            this.pictureBoxSingleAngleBoltedWelded.TabStop = false;
            // 
            // pictureBoxSingleAngleBoltedBolted
            // 
            this.pictureBoxSingleAngleBoltedBolted.Image = global::Connections.Properties.Resources.single_angle_bolted_bolted;
            this.pictureBoxSingleAngleBoltedBolted.Location = new System.Drawing.Point(3, 390);
            this.pictureBoxSingleAngleBoltedBolted.Name = "pictureBoxSingleAngleBoltedBolted";
            this.pictureBoxSingleAngleBoltedBolted.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxSingleAngleBoltedBolted.TabIndex = 18;
            this.pictureBoxSingleAngleBoltedBolted.TabStop = false;
            // 
            // pictureBoxDoubleAngleWeldedBolted
            // 
            this.pictureBoxDoubleAngleWeldedBolted.Image = global::Connections.Properties.Resources.double_angle_welded_bolted;
            // The double-angle pictures start here. They use the same left-slot geometry as the
            // single-angle set, so which family a picture belongs to is told only by its image
            // resource and control name.
            this.pictureBoxDoubleAngleWeldedBolted.Location = new System.Drawing.Point(3, 390);
            this.pictureBoxDoubleAngleWeldedBolted.Name = "pictureBoxDoubleAngleWeldedBolted";
            this.pictureBoxDoubleAngleWeldedBolted.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxDoubleAngleWeldedBolted.TabIndex = 17;
            this.pictureBoxDoubleAngleWeldedBolted.TabStop = false;
            // 
            // pictureBoxDoubleAngleWeldedWelded
            // 
            this.pictureBoxDoubleAngleWeldedWelded.Image = global::Connections.Properties.Resources.double_angle_welded_welded;
            this.pictureBoxDoubleAngleWeldedWelded.Location = new System.Drawing.Point(3, 390);
            this.pictureBoxDoubleAngleWeldedWelded.Name = "pictureBoxDoubleAngleWeldedWelded";
            this.pictureBoxDoubleAngleWeldedWelded.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxDoubleAngleWeldedWelded.TabIndex = 16;
            this.pictureBoxDoubleAngleWeldedWelded.TabStop = false;
            // 
            // pictureBoxDoubleAngleBoltedWelded
            // 
            this.pictureBoxDoubleAngleBoltedWelded.Image = global::Connections.Properties.Resources.double_angle_bolted_welded;
            this.pictureBoxDoubleAngleBoltedWelded.Location = new System.Drawing.Point(3, 390);
            this.pictureBoxDoubleAngleBoltedWelded.Name = "pictureBoxDoubleAngleBoltedWelded";
            this.pictureBoxDoubleAngleBoltedWelded.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxDoubleAngleBoltedWelded.TabIndex = 15;
            this.pictureBoxDoubleAngleBoltedWelded.TabStop = false;
            // 
            // pictureBoxDoubleAngleBoltedBolted
            // 
            this.pictureBoxDoubleAngleBoltedBolted.Image = global::Connections.Properties.Resources.double_angle_bolted_bolted;
            this.pictureBoxDoubleAngleBoltedBolted.Location = new System.Drawing.Point(3, 390);
            this.pictureBoxDoubleAngleBoltedBolted.Name = "pictureBoxDoubleAngleBoltedBolted";
            this.pictureBoxDoubleAngleBoltedBolted.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxDoubleAngleBoltedBolted.TabIndex = 14;
            this.pictureBoxDoubleAngleBoltedBolted.TabStop = false;
            // 
            // pictureBoxUncopedWeldedWeldedElev
            // 
            this.pictureBoxUncopedWeldedWeldedElev.Image = global::Connections.Properties.Resources.angle_uncoped_welded_welded;
            // The angle elevation pictures, named with the Elev suffix, use the right slot at
            // (250, 390), 230 by 200. This is the slot the panel receives in its Add calls at the
            // top of the method.
            this.pictureBoxUncopedWeldedWeldedElev.Location = new System.Drawing.Point(250, 390);
            this.pictureBoxUncopedWeldedWeldedElev.Name = "pictureBoxUncopedWeldedWeldedElev";
            this.pictureBoxUncopedWeldedWeldedElev.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxUncopedWeldedWeldedElev.TabIndex = 13;
            this.pictureBoxUncopedWeldedWeldedElev.TabStop = false;
            // 
            // pictureBoxCopedWeldedWeldedElev
            // 
            this.pictureBoxCopedWeldedWeldedElev.Image = global::Connections.Properties.Resources.angle_coped_welded_welded;
            // The first box added to panelGeometry, which puts it at the front of the panel's
            // z-order among the overlapping elevation pictures.
            this.pictureBoxCopedWeldedWeldedElev.Location = new System.Drawing.Point(250, 390);
            this.pictureBoxCopedWeldedWeldedElev.Name = "pictureBoxCopedWeldedWeldedElev";
            this.pictureBoxCopedWeldedWeldedElev.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxCopedWeldedWeldedElev.TabIndex = 12;
            this.pictureBoxCopedWeldedWeldedElev.TabStop = false;
            // 
            // pictureBoxCopedWeldedBoltedElev
            // 
            this.pictureBoxCopedWeldedBoltedElev.Image = global::Connections.Properties.Resources.angle_coped_welded_bolted;
            this.pictureBoxCopedWeldedBoltedElev.Location = new System.Drawing.Point(250, 390);
            this.pictureBoxCopedWeldedBoltedElev.Name = "pictureBoxCopedWeldedBoltedElev";
            this.pictureBoxCopedWeldedBoltedElev.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxCopedWeldedBoltedElev.TabIndex = 11;
            this.pictureBoxCopedWeldedBoltedElev.TabStop = false;
            // 
            // pictureBoxUncopedBoltedBoltedElev
            // 
            this.pictureBoxUncopedBoltedBoltedElev.Image = global::Connections.Properties.Resources.angle_uncoped_bolted_bolted;
            this.pictureBoxUncopedBoltedBoltedElev.Location = new System.Drawing.Point(250, 390);
            this.pictureBoxUncopedBoltedBoltedElev.Name = "pictureBoxUncopedBoltedBoltedElev";
            this.pictureBoxUncopedBoltedBoltedElev.Size = new System.Drawing.Size(230, 200);
            // The TabIndex values of the elevation boxes run 13, 12, 11, 4, 8, 10, 6 and 9 rather
            // than in sequence. With TabStop false on all of them, this ordering does not
            // influence focus.
            this.pictureBoxUncopedBoltedBoltedElev.TabIndex = 4;
            this.pictureBoxUncopedBoltedBoltedElev.TabStop = false;
            // 
            // pictureBoxUncopedBoltedWeldedElev
            // 
            this.pictureBoxUncopedBoltedWeldedElev.Image = global::Connections.Properties.Resources.angle_uncoped_bolted_welded;
            this.pictureBoxUncopedBoltedWeldedElev.Location = new System.Drawing.Point(250, 390);
            this.pictureBoxUncopedBoltedWeldedElev.Name = "pictureBoxUncopedBoltedWeldedElev";
            this.pictureBoxUncopedBoltedWeldedElev.Size = new System.Drawing.Size(230, 200);
            // This box and pictureBoxUncopedWeldedBoltedElev below show the two mixed pairings of
            // the uncoped angle elevation. Each keeps its own resource image.
            this.pictureBoxUncopedBoltedWeldedElev.TabIndex = 8;
            this.pictureBoxUncopedBoltedWeldedElev.TabStop = false;
            // 
            // pictureBoxUncopedWeldedBoltedElev
            // 
            this.pictureBoxUncopedWeldedBoltedElev.Image = global::Connections.Properties.Resources.angle_uncoped_welded_bolted;
            this.pictureBoxUncopedWeldedBoltedElev.Location = new System.Drawing.Point(250, 390);
            this.pictureBoxUncopedWeldedBoltedElev.Name = "pictureBoxUncopedWeldedBoltedElev";
            this.pictureBoxUncopedWeldedBoltedElev.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxUncopedWeldedBoltedElev.TabIndex = 10;
            this.pictureBoxUncopedWeldedBoltedElev.TabStop = false;
            // 
            // groupBoxConnectionType
            // 
            this.groupBoxConnectionType.Controls.Add(this.label4);
            // The group box owns the four caption labels and the tab strip. Their locations are
            // measured from the group box's corner, not from the panel.
            this.groupBoxConnectionType.Controls.Add(this.label3);
            this.groupBoxConnectionType.Controls.Add(this.label2);
            this.groupBoxConnectionType.Controls.Add(this.label1);
            this.groupBoxConnectionType.Controls.Add(this.tabControlConnectionType);
            // Placed at (13, 3) and 470 pixels wide, the group box ends at x 483, inside the
            // panel's 493-pixel width. Its 122-pixel height covers the 70-pixel strip starting at
            // y 22 and the captions at y 99.
            this.groupBoxConnectionType.Location = new System.Drawing.Point(13, 3);
            this.groupBoxConnectionType.Name = "groupBoxConnectionType";
            this.groupBoxConnectionType.Size = new System.Drawing.Size(470, 122);
            this.groupBoxConnectionType.TabIndex = 1;
            this.groupBoxConnectionType.TabStop = false;
            // The Text is drawn as the caption in the group box's top border. It is the only
            // heading over the tab strip.
            this.groupBoxConnectionType.Text = "Connection Type";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(342, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 50;
            this.label4.Text = "Tee";
            // AutoSize is left off, so the label keeps its fixed 100 by 13 size. MiddleCenter then
            // centers the caption within that width, which keeps it under the middle of its
            // button.
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(237, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 49;
            this.label3.Text = "Single-Plate";
            // The caption for the third button, which corresponds to tabSinglePlate at tab
            // position 2.
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(135, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 48;
            this.label2.Text = "Double-Angle";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(30, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "Single-Angle";
            // The caption for the first button, tabSingleAngle at position 0. Label TabIndex
            // values 47 to 50 do not affect focus, since labels cannot take focus.
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tabControlConnectionType
            //
            this.tabControlConnectionType.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControlConnectionType.Controls.Add(this.tabSingleAngle);
            this.tabControlConnectionType.Controls.Add(this.tabDoubleAngle);
            this.tabControlConnectionType.Controls.Add(this.tabSinglePlate);
            this.tabControlConnectionType.Controls.Add(this.tabTee);
            // The ImageList supplies each button's picture through the page's ImageIndex. Indexes
            // 0 to 3 carry the keys single_angle_plan.png, double_angle_plan.png,
            // single_plate_plan.png and tee_plan.png, which are set on imageList1 below. For
            // example, tabTee.ImageIndex = 3 selects the image named tee_plan.png.
            this.tabControlConnectionType.ImageList = this.imageList1;
            // The item height of 70 equals the control's own height of 70 (see Size below). The
            // strip therefore shows only its buttons and leaves no room for a page area, which is
            // why every page here is 405 by 0.
            this.tabControlConnectionType.ItemSize = new System.Drawing.Size(100, 70);
            this.tabControlConnectionType.Location = new System.Drawing.Point(29, 22);
            this.tabControlConnectionType.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlConnectionType.Name = "tabControlConnectionType";
            // A Padding of (0, 0) adds no extra space around a tab's image and text, so the image
            // keeps as much of the fixed 100 by 70 button as possible.
            this.tabControlConnectionType.Padding = new System.Drawing.Point(0, 0);
            // SelectedIndex 0 preselects tabSingleAngle, the first page added. It is set before
            // the Selected handler is attached, so the handler is not raised for this starting
            // choice.
            this.tabControlConnectionType.SelectedIndex = 0;
            this.tabControlConnectionType.Size = new System.Drawing.Size(413, 70);
            this.tabControlConnectionType.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlConnectionType.TabIndex = 46;
            // Selected is raised after a page becomes the current one. Its TabControlEventArgs
            // carries that page and its index, which is how the handler can tell which connection
            // type the user picked. The positions are 0 single angle, 1 double angle, 2 single
            // plate and 3 tee, following the Add order above.
            this.tabControlConnectionType.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlConnectionType_Selected);
            // 
            // tabSingleAngle
            // 
            this.tabSingleAngle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // ImageIndex 0 ties this button to the first image in imageList1. Reordering the key
            // names or the images in the stream would change the picture shown without any change
            // to this index.
            this.tabSingleAngle.ImageIndex = 0;
            this.tabSingleAngle.Location = new System.Drawing.Point(4, 74);
            this.tabSingleAngle.Name = "tabSingleAngle";
            this.tabSingleAngle.Padding = new System.Windows.Forms.Padding(3);
            // The zero height follows from the 70-pixel buttons filling the 70-pixel control.
            // These pages are used only as selectable buttons and hold no child controls.
            this.tabSingleAngle.Size = new System.Drawing.Size(405, 0);
            this.tabSingleAngle.TabIndex = 0;
            this.tabSingleAngle.UseVisualStyleBackColor = true;
            // 
            // tabDoubleAngle
            // 
            this.tabDoubleAngle.ImageIndex = 1;
            this.tabDoubleAngle.Location = new System.Drawing.Point(4, 74);
            this.tabDoubleAngle.Name = "tabDoubleAngle";
            this.tabDoubleAngle.Padding = new System.Windows.Forms.Padding(3);
            this.tabDoubleAngle.Size = new System.Drawing.Size(405, 0);
            this.tabDoubleAngle.TabIndex = 1;
            // This is the only one of the four pages with Text, which is drawn on its button next
            // to its image. The same words also appear in label2 beneath it.
            this.tabDoubleAngle.Text = "Double-Angle";
            this.tabDoubleAngle.UseVisualStyleBackColor = true;
            // 
            // tabSinglePlate
            // 
            this.tabSinglePlate.ImageIndex = 2;
            this.tabSinglePlate.Location = new System.Drawing.Point(4, 74);
            this.tabSinglePlate.Name = "tabSinglePlate";
            this.tabSinglePlate.Padding = new System.Windows.Forms.Padding(3);
            this.tabSinglePlate.Size = new System.Drawing.Size(405, 0);
            // TabIndex 2 on this page matches its position in the strip, as it does on the other
            // three connection-type pages. The displayed order, however, comes from the Add calls.
            this.tabSinglePlate.TabIndex = 2;
            this.tabSinglePlate.UseVisualStyleBackColor = true;
            // 
            // tabTee
            // 
            this.tabTee.ImageIndex = 3;
            this.tabTee.Location = new System.Drawing.Point(4, 74);
            this.tabTee.Name = "tabTee";
            this.tabTee.Padding = new System.Windows.Forms.Padding(3);
            this.tabTee.Size = new System.Drawing.Size(405, 0);
            this.tabTee.TabIndex = 3;
            this.tabTee.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // SetKeyName(index, name) names the image at that position. The four calls assume the
            // stream holds at least four images, in the same order as the pages' ImageIndex values
            // 0 to 3.
            this.imageList1.Images.SetKeyName(0, "single_angle_plan.png");
            this.imageList1.Images.SetKeyName(1, "double_angle_plan.png");
            this.imageList1.Images.SetKeyName(2, "single_plate_plan.png");
            this.imageList1.Images.SetKeyName(3, "tee_plan.png");
            // 
            // pictureBoxCopedBoltedBoltedElev
            // 
            this.pictureBoxCopedBoltedBoltedElev.BackgroundImage = global::Connections.Properties.Resources.angle_coped_bolted_bolted;
            // Unlike its sibling picture boxes, this one assigns its picture to BackgroundImage
            // rather than Image. It is therefore drawn according to the control's
            // BackgroundImageLayout instead of its SizeMode.
            this.pictureBoxCopedBoltedBoltedElev.Location = new System.Drawing.Point(250, 390);
            this.pictureBoxCopedBoltedBoltedElev.Name = "pictureBoxCopedBoltedBoltedElev";
            this.pictureBoxCopedBoltedBoltedElev.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxCopedBoltedBoltedElev.TabIndex = 6;
            this.pictureBoxCopedBoltedBoltedElev.TabStop = false;
            // 
            // pictureBoxCopedBoltedWeldedElev
            // 
            this.pictureBoxCopedBoltedWeldedElev.Image = global::Connections.Properties.Resources.angle_coped_bolted_welded;
            // This is the last elevation box configured. It shares the right slot and the 230 by
            // 200 size with the other Elev boxes.
            this.pictureBoxCopedBoltedWeldedElev.Location = new System.Drawing.Point(250, 390);
            this.pictureBoxCopedBoltedWeldedElev.Name = "pictureBoxCopedBoltedWeldedElev";
            this.pictureBoxCopedBoltedWeldedElev.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxCopedBoltedWeldedElev.TabIndex = 9;
            this.pictureBoxCopedBoltedWeldedElev.TabStop = false;
            // 
            // tabControlGeometry
            // 
            this.tabControlGeometry.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            // Pages appear in the order they are added: Support, Beam, Angle, Plate, Tee, Bolts,
            // Weld. Their TabIndex values (4 for Support, 0 for Beam, 1 for Angle) do not decide
            // the order of the tabs shown, so a page is moved only by changing this Add order.
            this.tabControlGeometry.Controls.Add(this.tabSupportGeometry);
            
            this.tabControlGeometry.Controls.Add(this.tabBeamGeometry);
            this.tabControlGeometry.Controls.Add(this.tabAngleGeometry);
            this.tabControlGeometry.Controls.Add(this.tabPlateGeometry);
            this.tabControlGeometry.Controls.Add(this.tabTeeGeometry);
            this.tabControlGeometry.Controls.Add(this.tabBoltsGeometry);
            this.tabControlGeometry.Controls.Add(this.tabWeldGeometry);
            // ItemSize 76 by 21 with Fixed sizing makes every tab button 76 pixels wide. Each
            // page's Location at y 25 leaves room for the 21-pixel button row plus a 4-pixel
            // margin.
            this.tabControlGeometry.ItemSize = new System.Drawing.Size(76, 21);
            this.tabControlGeometry.Location = new System.Drawing.Point(49, 145);
            this.tabControlGeometry.Name = "tabControlGeometry";
            // SelectedIndex 0 opens on the Support page, because it is the first page added, even
            // though the Beam page has TabIndex 0.
            this.tabControlGeometry.SelectedIndex = 0;
            // From (49, 145) at 400 by 227, the control leaves page areas of 392 by 198. Each page
            // configured here is given exactly that size.
            this.tabControlGeometry.Size = new System.Drawing.Size(400, 227);
            this.tabControlGeometry.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlGeometry.TabIndex = 0;

            // 
            // tabSupportGeometry
            // 
            this.tabSupportGeometry.BackColor = System.Drawing.Color.WhiteSmoke;
            // The Support, Beam and Angle pages all use a WhiteSmoke background and a Fixed3D
            // border, so switching pages changes only the content, not the frame.
            this.tabSupportGeometry.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The Support page holds the connecting-face group, the designation label with its
            // database button, the support-type group, and the other-side check box with its
            // explanatory label.
            this.tabSupportGeometry.Controls.Add(this.groupBox_ConnectingFace);
            this.tabSupportGeometry.Controls.Add(this.labelSupportDesignation);
            this.tabSupportGeometry.Controls.Add(this.buttonSupportAISC);
            this.tabSupportGeometry.Controls.Add(this.groupBoxSupportType);
            this.tabSupportGeometry.Controls.Add(this.labelConnOtherSideSupport);
            this.tabSupportGeometry.Controls.Add(this.checkBoxConnOtherSideSupport);
            this.tabSupportGeometry.Location = new System.Drawing.Point(4, 25);
            this.tabSupportGeometry.Name = "tabSupportGeometry";
            this.tabSupportGeometry.Size = new System.Drawing.Size(392, 198);
            // TabIndex 4 does not move this page out of first place. First place comes from its
            // being added first to tabControlGeometry.
            this.tabSupportGeometry.TabIndex = 4;
            this.tabSupportGeometry.Text = "Support";

            // 
            // groupBox_ConnectingFace
            // 
            this.groupBox_ConnectingFace.Controls.Add(this.radioButton_ShortFace);
            // Both face radio buttons have this group box as their parent. Checking one therefore
            // unchecks the other automatically, while radio buttons in other containers, such as
            // the support-type group, are unaffected.
            this.groupBox_ConnectingFace.Controls.Add(this.radioButton_LongFace);
            this.groupBox_ConnectingFace.Controls.Add(this.label_ConnectingFace);
            this.groupBox_ConnectingFace.Location = new System.Drawing.Point(39, 133);
            this.groupBox_ConnectingFace.Name = "groupBox_ConnectingFace";
            this.groupBox_ConnectingFace.Size = new System.Drawing.Size(299, 58);
            this.groupBox_ConnectingFace.TabIndex = 106;
            this.groupBox_ConnectingFace.TabStop = false;
            // 
            // radioButton_ShortFace
            // 
            this.radioButton_ShortFace.AutoSize = true;
            // Short face starts checked. This happens before CheckedChanged is attached a few
            // statements further down, so the starting state does not run
            // radioButton_ShortFace_CheckedChanged.
            this.radioButton_ShortFace.Checked = true;
            this.radioButton_ShortFace.Location = new System.Drawing.Point(124, 12);
            this.radioButton_ShortFace.Name = "radioButton_ShortFace";
            this.radioButton_ShortFace.Size = new System.Drawing.Size(115, 17);
            this.radioButton_ShortFace.TabIndex = 53;
            this.radioButton_ShortFace.TabStop = true;
            this.radioButton_ShortFace.Text = "Column Short Face";
            this.radioButton_ShortFace.UseVisualStyleBackColor = true;
            // Only the short-face button has a CheckedChanged handler. The event fires when
            // Checked turns false as well as when it turns true, so choosing Column Long Face
            // unchecks this button and still reaches this handler. The handler can then read
            // Checked to tell which face is selected.
            this.radioButton_ShortFace.CheckedChanged += new System.EventHandler(this.radioButton_ShortFace_CheckedChanged);
            // 
            // radioButton_LongFace
            // 
            this.radioButton_LongFace.AutoSize = true;
            this.radioButton_LongFace.Location = new System.Drawing.Point(124, 35);
            this.radioButton_LongFace.Name = "radioButton_LongFace";
            this.radioButton_LongFace.Size = new System.Drawing.Size(114, 17);
            this.radioButton_LongFace.TabIndex = 54;
            // Long face starts unchecked and has no handler of its own. Its selection is seen only
            // through the short-face button's event.
            this.radioButton_LongFace.Text = "Column Long Face";
            this.radioButton_LongFace.UseVisualStyleBackColor = true;
            // 
            // label_ConnectingFace
            // 
            this.label_ConnectingFace.AutoSize = true;
            this.label_ConnectingFace.Location = new System.Drawing.Point(17, 25);
            this.label_ConnectingFace.Name = "label_ConnectingFace";
            this.label_ConnectingFace.Size = new System.Drawing.Size(88, 13);
            this.label_ConnectingFace.TabIndex = 59;
            this.label_ConnectingFace.Text = "Connecting Face";
            // 
            // labelSupportDesignation
            // 
            this.labelSupportDesignation.AutoSize = true;
            // The label sits beside the Steel Database button and names the support section. It
            // starts with the text W10x54 until other code assigns a different value.
            this.labelSupportDesignation.Location = new System.Drawing.Point(91, 110);
            this.labelSupportDesignation.Name = "labelSupportDesignation";
            this.labelSupportDesignation.Size = new System.Drawing.Size(47, 13);
            this.labelSupportDesignation.TabIndex = 58;
            this.labelSupportDesignation.Text = "W10x54";
            // 
            // buttonSupportAISC
            // 
            this.buttonSupportAISC.BackColor = System.Drawing.Color.White;
            this.buttonSupportAISC.ForeColor = System.Drawing.Color.Green;
            this.buttonSupportAISC.Location = new System.Drawing.Point(193, 105);
            this.buttonSupportAISC.Name = "buttonSupportAISC";
            this.buttonSupportAISC.Size = new System.Drawing.Size(104, 23);
            this.buttonSupportAISC.TabIndex = 57;
            this.buttonSupportAISC.Text = "Steel Database";
            this.buttonSupportAISC.UseVisualStyleBackColor = false;
            // A click goes to buttonSupportAISC_Click. The Beam page's database button has its own
            // handler, so the support section and the beam section are chosen through separate
            // paths.
            this.buttonSupportAISC.Click += new System.EventHandler(this.buttonSupportAISC_Click);
            // 
            // groupBoxSupportType
            // 
            this.groupBoxSupportType.Controls.Add(this.radioButton_HSSBeam);
            // The group box holds five radio buttons, so within it exactly one of column flange,
            // column web, beam web, HSS column and HSS beam is checked at a time. The similarly
            // named HSS Beam option on the Beam page lives in another container and does not
            // interact with these.
            this.groupBoxSupportType.Controls.Add(this.radioButton_HSSColumn);
            this.groupBoxSupportType.Controls.Add(this.label6);
            this.groupBoxSupportType.Controls.Add(this.radioButtonColumnWeb);
            this.groupBoxSupportType.Controls.Add(this.radioButtonColumnFlange);
            this.groupBoxSupportType.Controls.Add(this.radioButtonBeamWeb);
            this.groupBoxSupportType.Location = new System.Drawing.Point(39, 14);
            this.groupBoxSupportType.Name = "groupBoxSupportType";
            this.groupBoxSupportType.Size = new System.Drawing.Size(316, 76);
            this.groupBoxSupportType.TabIndex = 56;
            this.groupBoxSupportType.TabStop = false;
            this.groupBoxSupportType.Text = "Support Type";
            // 
            // radioButton_HSSBeam
            // 
            this.radioButton_HSSBeam.AutoSize = true;
            // The HSS options form a right-hand column at x 211 (HSS Column at y 12, HSS Beam at y
            // 32). The other three options share the column at x 97, at y 12, 32 and 52.
            this.radioButton_HSSBeam.Location = new System.Drawing.Point(211, 32);
            this.radioButton_HSSBeam.Name = "radioButton_HSSBeam";
            this.radioButton_HSSBeam.Size = new System.Drawing.Size(77, 17);
            this.radioButton_HSSBeam.TabIndex = 58;
            this.radioButton_HSSBeam.Text = "HSS Beam";
            this.radioButton_HSSBeam.UseVisualStyleBackColor = true;
            // Each of the five support-type buttons has its own CheckedChanged handler. A single
            // click therefore raises two events: one on the button being checked and one on the
            // button being unchecked. Each handler can read its own button's Checked to tell which
            // of the two cases it is handling.
            this.radioButton_HSSBeam.CheckedChanged += new System.EventHandler(this.radioButton_HSSBeam_CheckedChanged);
            // 
            // radioButton_HSSColumn
            // 
            this.radioButton_HSSColumn.AutoSize = true;
            this.radioButton_HSSColumn.Location = new System.Drawing.Point(211, 12);
            this.radioButton_HSSColumn.Name = "radioButton_HSSColumn";
            this.radioButton_HSSColumn.Size = new System.Drawing.Size(85, 17);
            this.radioButton_HSSColumn.TabIndex = 57;
            this.radioButton_HSSColumn.Text = "HSS Column";
            this.radioButton_HSSColumn.UseVisualStyleBackColor = true;
            this.radioButton_HSSColumn.CheckedChanged += new System.EventHandler(this.radioButton_HSSColumn_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 56;
            // The static prompt to the left of the options; it takes no input.
            this.label6.Text = "Support is:";
            // 
            // radioButtonColumnWeb
            // 
            this.radioButtonColumnWeb.AutoSize = true;
            this.radioButtonColumnWeb.Location = new System.Drawing.Point(97, 32);
            this.radioButtonColumnWeb.Name = "radioButtonColumnWeb";
            this.radioButtonColumnWeb.Size = new System.Drawing.Size(83, 17);
            this.radioButtonColumnWeb.TabIndex = 54;
            this.radioButtonColumnWeb.Text = "Column web";
            this.radioButtonColumnWeb.UseVisualStyleBackColor = true;
            this.radioButtonColumnWeb.CheckedChanged += new System.EventHandler(this.radioButtonColumnWeb_CheckedChanged);
            // 
            // radioButtonColumnFlange
            // 
            this.radioButtonColumnFlange.AutoSize = true;
            // Column flange is the starting support type. Checked is set before its handler is
            // attached, so that handler does not run during construction.
            this.radioButtonColumnFlange.Checked = true;
            this.radioButtonColumnFlange.Location = new System.Drawing.Point(97, 12);
            this.radioButtonColumnFlange.Name = "radioButtonColumnFlange";
            this.radioButtonColumnFlange.Size = new System.Drawing.Size(92, 17);
            this.radioButtonColumnFlange.TabIndex = 53;
            this.radioButtonColumnFlange.TabStop = true;
            this.radioButtonColumnFlange.Text = "Column flange";
            this.radioButtonColumnFlange.UseVisualStyleBackColor = true;
            this.radioButtonColumnFlange.CheckedChanged += new System.EventHandler(this.radioButtonColumnFlange_CheckedChanged);
            // 
            // radioButtonBeamWeb
            // 
            this.radioButtonBeamWeb.AutoSize = true;
            this.radioButtonBeamWeb.Location = new System.Drawing.Point(97, 52);
            this.radioButtonBeamWeb.Name = "radioButtonBeamWeb";
            this.radioButtonBeamWeb.Size = new System.Drawing.Size(75, 17);
            this.radioButtonBeamWeb.TabIndex = 55;
            this.radioButtonBeamWeb.Text = "Beam web";
            this.radioButtonBeamWeb.UseVisualStyleBackColor = true;
            this.radioButtonBeamWeb.CheckedChanged += new System.EventHandler(this.radioButtonBeamWeb_CheckedChanged);
            // 
            // labelConnOtherSideSupport
            // 
            this.labelConnOtherSideSupport.AutoSize = true;
            this.labelConnOtherSideSupport.Location = new System.Drawing.Point(87, 160);
            this.labelConnOtherSideSupport.Name = "labelConnOtherSideSupport";
            this.labelConnOtherSideSupport.Size = new System.Drawing.Size(239, 13);
            this.labelConnOtherSideSupport.TabIndex = 52;
            // The text shown under the check box describes its meaning to the user. This method
            // applies no load factor itself; any effect comes from the handler wired below.
            this.labelConnOtherSideSupport.Text = "(If checked,  the support will have twice the load)";
            // 
            // checkBoxConnOtherSideSupport
            // 
            this.checkBoxConnOtherSideSupport.AutoSize = true;
            this.checkBoxConnOtherSideSupport.Location = new System.Drawing.Point(67, 141);
            this.checkBoxConnOtherSideSupport.Name = "checkBoxConnOtherSideSupport";
            this.checkBoxConnOtherSideSupport.Size = new System.Drawing.Size(264, 17);
            this.checkBoxConnOtherSideSupport.TabIndex = 51;
            this.checkBoxConnOtherSideSupport.Text = "Similar connection at the other side of support web";
            this.checkBoxConnOtherSideSupport.UseVisualStyleBackColor = true;
            // CheckedChanged fires on every toggle, whether the box is being checked or unchecked.
            this.checkBoxConnOtherSideSupport.CheckedChanged += new System.EventHandler(this.checkBoxConnOtherSideSupport_CheckedChanged);
            // 
            // tabBeamGeometry
            // 
            this.tabBeamGeometry.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabBeamGeometry.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // radioButton_HSS_Beam and radioButton_W_Beam are the only radio buttons whose parent
            // is tabBeamGeometry. They form their own exclusive pair, separate from the
            // support-type group on the Support page.
            this.tabBeamGeometry.Controls.Add(this.radioButton_HSS_Beam);
            this.tabBeamGeometry.Controls.Add(this.radioButton_W_Beam);
            this.tabBeamGeometry.Controls.Add(this.labelCopeLengthBottomUnits);
            this.tabBeamGeometry.Controls.Add(this.labelCopeLengthTopUnits);
            this.tabBeamGeometry.Controls.Add(this.checkBoxBeamIsCopedBottom);
            this.tabBeamGeometry.Controls.Add(this.labelCopeHeightBottom);
            this.tabBeamGeometry.Controls.Add(this.labelCopeLengthBottom);
            this.tabBeamGeometry.Controls.Add(this.labelBeamGapUnits);
            this.tabBeamGeometry.Controls.Add(this.textBoxBeamGap);
            this.tabBeamGeometry.Controls.Add(this.labelBeamGap);
            this.tabBeamGeometry.Controls.Add(this.textBoxCopeHeightBottom);
            this.tabBeamGeometry.Controls.Add(this.textBoxCopeLengthBottom);
            this.tabBeamGeometry.Controls.Add(this.checkBoxBeamIsCopedTop);
            this.tabBeamGeometry.Controls.Add(this.labelCopeHeightBottomUnits);
            this.tabBeamGeometry.Controls.Add(this.textBoxCopeHeightTop);
            this.tabBeamGeometry.Controls.Add(this.labelCopeHeightTop);
            this.tabBeamGeometry.Controls.Add(this.labelCopeHeightTopUnits);
            this.tabBeamGeometry.Controls.Add(this.textBoxCopeLengthTop);
            this.tabBeamGeometry.Controls.Add(this.labelCopeLengthTop);
            this.tabBeamGeometry.Controls.Add(this.labelBeamDesignation);
            this.tabBeamGeometry.Controls.Add(this.buttonBeamAISC);
            this.tabBeamGeometry.Location = new System.Drawing.Point(4, 25);
            this.tabBeamGeometry.Name = "tabBeamGeometry";
            this.tabBeamGeometry.Padding = new System.Windows.Forms.Padding(3);
            this.tabBeamGeometry.Size = new System.Drawing.Size(392, 198);
            this.tabBeamGeometry.TabIndex = 0;
            // The Beam page is added second, so it is the second tab even though its TabIndex is
            // 0.
            this.tabBeamGeometry.Text = "Beam";

            // 
            // radioButton_HSS_Beam
            // 
            this.radioButton_HSS_Beam.AutoSize = true;
            this.radioButton_HSS_Beam.Location = new System.Drawing.Point(198, 6);
            this.radioButton_HSS_Beam.Name = "radioButton_HSS_Beam";
            this.radioButton_HSS_Beam.Size = new System.Drawing.Size(77, 17);
            this.radioButton_HSS_Beam.TabIndex = 77;
            this.radioButton_HSS_Beam.Text = "HSS Beam";
            this.radioButton_HSS_Beam.UseVisualStyleBackColor = true;
            // Both beam-shape buttons have handlers. Switching from W to HSS or back raises
            // CheckedChanged on both buttons, one turning off and one turning on.
            this.radioButton_HSS_Beam.CheckedChanged += new System.EventHandler(this.radioButton_HSS_Beam_CheckedChanged);
            // 
            // radioButton_W_Beam
            // 
            this.radioButton_W_Beam.AutoSize = true;
            // W Beam starts checked, and it is set before its handler is attached, so starting up
            // does not call radioButton_W_Beam_CheckedChanged.
            this.radioButton_W_Beam.Checked = true;
            this.radioButton_W_Beam.Location = new System.Drawing.Point(97, 6);
            this.radioButton_W_Beam.Name = "radioButton_W_Beam";
            this.radioButton_W_Beam.Size = new System.Drawing.Size(66, 17);
            this.radioButton_W_Beam.TabIndex = 76;
            this.radioButton_W_Beam.TabStop = true;
            this.radioButton_W_Beam.Text = "W Beam";
            this.radioButton_W_Beam.UseVisualStyleBackColor = true;
            this.radioButton_W_Beam.CheckedChanged += new System.EventHandler(this.radioButton_W_Beam_CheckedChanged);
            // 
            // labelCopeLengthBottomUnits
            // 
            this.labelCopeLengthBottomUnits.AutoSize = true;
            // The cope inputs form two rows: top cope at y 113 to 116 and bottom cope at y 162 to
            // 165. Each row has a Length c box at x 126 and a Height dc box at x 295, and each box
            // is followed by an "in" units label.
            this.labelCopeLengthBottomUnits.Location = new System.Drawing.Point(182, 165);
            this.labelCopeLengthBottomUnits.Name = "labelCopeLengthBottomUnits";
            this.labelCopeLengthBottomUnits.Size = new System.Drawing.Size(15, 13);
            this.labelCopeLengthBottomUnits.TabIndex = 75;
            this.labelCopeLengthBottomUnits.Text = "in";
            // 
            // labelCopeLengthTopUnits
            // 
            this.labelCopeLengthTopUnits.AutoSize = true;
            this.labelCopeLengthTopUnits.Location = new System.Drawing.Point(182, 116);
            this.labelCopeLengthTopUnits.Name = "labelCopeLengthTopUnits";
            this.labelCopeLengthTopUnits.Size = new System.Drawing.Size(15, 13);
            this.labelCopeLengthTopUnits.TabIndex = 74;
            this.labelCopeLengthTopUnits.Text = "in";
            // 
            // checkBoxBeamIsCopedBottom
            // 
            this.checkBoxBeamIsCopedBottom.AutoSize = true;
            this.checkBoxBeamIsCopedBottom.Location = new System.Drawing.Point(45, 139);
            this.checkBoxBeamIsCopedBottom.Name = "checkBoxBeamIsCopedBottom";
            this.checkBoxBeamIsCopedBottom.Size = new System.Drawing.Size(134, 17);
            this.checkBoxBeamIsCopedBottom.TabIndex = 73;
            this.checkBoxBeamIsCopedBottom.Text = "Bottom flange is coped";
            this.checkBoxBeamIsCopedBottom.UseVisualStyleBackColor = true;
            // The bottom-cope check box raises its own CheckedChanged, separate from the top one.
            // In this method the four cope text boxes keep their default values whether or not
            // either box is checked.
            this.checkBoxBeamIsCopedBottom.CheckedChanged += new System.EventHandler(this.checkBoxBeamIsCopedBottom_CheckedChanged);
            // 
            // labelCopeHeightBottom
            // 
            this.labelCopeHeightBottom.AutoSize = true;
            this.labelCopeHeightBottom.Location = new System.Drawing.Point(227, 165);
            this.labelCopeHeightBottom.Name = "labelCopeHeightBottom";
            this.labelCopeHeightBottom.Size = new System.Drawing.Size(56, 13);
            this.labelCopeHeightBottom.TabIndex = 72;
            this.labelCopeHeightBottom.Text = "Height  dc";
            // 
            // labelCopeLengthBottom
            // 
            this.labelCopeLengthBottom.AutoSize = true;
            this.labelCopeLengthBottom.Location = new System.Drawing.Point(62, 165);
            this.labelCopeLengthBottom.Name = "labelCopeLengthBottom";
            this.labelCopeLengthBottom.Size = new System.Drawing.Size(52, 13);
            this.labelCopeLengthBottom.TabIndex = 71;
            this.labelCopeLengthBottom.Text = "Length  c";
            // 
            // labelBeamGapUnits
            // 
            this.labelBeamGapUnits.AutoSize = true;
            // The units label sits just right of the gap box, which spans x 198 to 248; the label
            // starts at x 254.
            this.labelBeamGapUnits.Location = new System.Drawing.Point(254, 61);
            this.labelBeamGapUnits.Name = "labelBeamGapUnits";
            this.labelBeamGapUnits.Size = new System.Drawing.Size(15, 13);
            this.labelBeamGapUnits.TabIndex = 70;
            this.labelBeamGapUnits.Text = "in";
            // 
            // textBoxBeamGap
            // 
            this.textBoxBeamGap.Location = new System.Drawing.Point(198, 58);
            // MaxLength 6 limits what the user can type to six characters. For example, "0.50"
            // uses 4 and "12.375" would use exactly 6. MaxLength does not limit text assigned from
            // code.
            this.textBoxBeamGap.MaxLength = 6;
            this.textBoxBeamGap.Name = "textBoxBeamGap";
            this.textBoxBeamGap.Size = new System.Drawing.Size(50, 20);
            this.textBoxBeamGap.TabIndex = 68;
            // The default gap is 0.50 inches. Text is assigned before Enter, KeyPress and Leave
            // are attached, so filling in the default runs none of them.
            this.textBoxBeamGap.Text = "0.50";
            this.textBoxBeamGap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // These three events divide the work: Enter is raised when focus arrives, KeyPress for
            // each character typed (setting e.Handled there drops the character), and Leave when
            // focus moves away, which is where the finished text can be read.
            this.textBoxBeamGap.Enter += new System.EventHandler(this.textBoxBeamGap_Enter);
            this.textBoxBeamGap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBeamGap_KeyPress);
            this.textBoxBeamGap.Leave += new System.EventHandler(this.textBoxBeamGap_Leave);
            // 
            // labelBeamGap
            // 
            this.labelBeamGap.AutoSize = true;
            this.labelBeamGap.Location = new System.Drawing.Point(42, 61);
            this.labelBeamGap.Name = "labelBeamGap";
            this.labelBeamGap.Size = new System.Drawing.Size(120, 13);
            this.labelBeamGap.TabIndex = 69;
            this.labelBeamGap.Text = "Beam Gap from Support";
            // 
            // textBoxCopeHeightBottom
            // 
            this.textBoxCopeHeightBottom.Location = new System.Drawing.Point(295, 162);
            this.textBoxCopeHeightBottom.MaxLength = 6;
            this.textBoxCopeHeightBottom.Name = "textBoxCopeHeightBottom";
            this.textBoxCopeHeightBottom.Size = new System.Drawing.Size(50, 20);
            this.textBoxCopeHeightBottom.TabIndex = 66;
            // The bottom cope starts at a height of 2.5 and a length of 6.0, the same as the top
            // cope, so both rows show matching values until edited.
            this.textBoxCopeHeightBottom.Text = "2.5";
            this.textBoxCopeHeightBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCopeHeightBottom.Enter += new System.EventHandler(this.textBoxCopeHeightBottom_Enter);
            this.textBoxCopeHeightBottom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCopeHeightBottom_KeyPress);
            this.textBoxCopeHeightBottom.Leave += new System.EventHandler(this.textBoxCopeHeightBottom_Leave);
            // 
            // textBoxCopeLengthBottom
            // 
            this.textBoxCopeLengthBottom.Location = new System.Drawing.Point(126, 162);
            this.textBoxCopeLengthBottom.MaxLength = 6;
            this.textBoxCopeLengthBottom.Name = "textBoxCopeLengthBottom";
            this.textBoxCopeLengthBottom.Size = new System.Drawing.Size(50, 20);
            this.textBoxCopeLengthBottom.TabIndex = 65;
            // The default Length c is 6.0 inches, subject to the same six-character typing limit
            // as the other inch fields.
            this.textBoxCopeLengthBottom.Text = "6.0";
            this.textBoxCopeLengthBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCopeLengthBottom.Enter += new System.EventHandler(this.textBoxCopeLengthBottom_Enter);
            this.textBoxCopeLengthBottom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCopeLengthBottom_KeyPress);
            this.textBoxCopeLengthBottom.Leave += new System.EventHandler(this.textBoxCopeLengthBottom_Leave);
            // 
            // checkBoxBeamIsCopedTop
            // 
            this.checkBoxBeamIsCopedTop.AutoSize = true;
            this.checkBoxBeamIsCopedTop.Location = new System.Drawing.Point(45, 88);
            this.checkBoxBeamIsCopedTop.Name = "checkBoxBeamIsCopedTop";
            this.checkBoxBeamIsCopedTop.Size = new System.Drawing.Size(120, 17);
            this.checkBoxBeamIsCopedTop.TabIndex = 63;
            // Checked is not set, so the top flange starts uncoped, like the bottom flange.
            this.checkBoxBeamIsCopedTop.Text = "Top flange is coped";
            this.checkBoxBeamIsCopedTop.UseVisualStyleBackColor = true;
            this.checkBoxBeamIsCopedTop.CheckedChanged += new System.EventHandler(this.checkBoxBeamIsCopedTop_CheckedChanged);
            // 
            // labelCopeHeightBottomUnits
            // 
            this.labelCopeHeightBottomUnits.AutoSize = true;
            this.labelCopeHeightBottomUnits.Location = new System.Drawing.Point(351, 165);
            this.labelCopeHeightBottomUnits.Name = "labelCopeHeightBottomUnits";
            this.labelCopeHeightBottomUnits.Size = new System.Drawing.Size(15, 13);
            this.labelCopeHeightBottomUnits.TabIndex = 62;
            this.labelCopeHeightBottomUnits.Text = "in";
            // 
            // textBoxCopeHeightTop
            // 
            this.textBoxCopeHeightTop.Location = new System.Drawing.Point(295, 113);
            this.textBoxCopeHeightTop.MaxLength = 6;
            this.textBoxCopeHeightTop.Name = "textBoxCopeHeightTop";
            this.textBoxCopeHeightTop.Size = new System.Drawing.Size(50, 20);
            this.textBoxCopeHeightTop.TabIndex = 58;
            // The top cope height default of 2.5 matches the bottom cope's. Its handlers are named
            // after this box, separate from the bottom box's.
            this.textBoxCopeHeightTop.Text = "2.5";
            this.textBoxCopeHeightTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCopeHeightTop.Enter += new System.EventHandler(this.textBoxCopeHeightTop_Enter);
            this.textBoxCopeHeightTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCopeHeightTop_KeyPress);
            this.textBoxCopeHeightTop.Leave += new System.EventHandler(this.textBoxCopeHeightTop_Leave);
            // 
            // labelCopeHeightTop
            // 
            this.labelCopeHeightTop.AutoSize = true;
            this.labelCopeHeightTop.Location = new System.Drawing.Point(227, 116);
            this.labelCopeHeightTop.Name = "labelCopeHeightTop";
            this.labelCopeHeightTop.Size = new System.Drawing.Size(56, 13);
            this.labelCopeHeightTop.TabIndex = 61;
            this.labelCopeHeightTop.Text = "Height  dc";
            // 
            // labelCopeHeightTopUnits
            // 
            this.labelCopeHeightTopUnits.AutoSize = true;
            this.labelCopeHeightTopUnits.Location = new System.Drawing.Point(351, 116);
            this.labelCopeHeightTopUnits.Name = "labelCopeHeightTopUnits";
            this.labelCopeHeightTopUnits.Size = new System.Drawing.Size(15, 13);
            this.labelCopeHeightTopUnits.TabIndex = 60;
            this.labelCopeHeightTopUnits.Text = "in";
            // 
            // textBoxCopeLengthTop
            // 
            this.textBoxCopeLengthTop.Location = new System.Drawing.Point(126, 113);
            this.textBoxCopeLengthTop.MaxLength = 6;
            this.textBoxCopeLengthTop.Name = "textBoxCopeLengthTop";
            this.textBoxCopeLengthTop.Size = new System.Drawing.Size(50, 20);
            this.textBoxCopeLengthTop.TabIndex = 57;
            // The top cope length default is 6.0. TabIndex values 57 and 58 put the top length box
            // before the top height box when tabbing.
            this.textBoxCopeLengthTop.Text = "6.0";
            this.textBoxCopeLengthTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCopeLengthTop.Enter += new System.EventHandler(this.textBoxCopeLengthTop_Enter);
            this.textBoxCopeLengthTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCopeLengthTop_KeyPress);
            this.textBoxCopeLengthTop.Leave += new System.EventHandler(this.textBoxCopeLengthTop_Leave);
            // 
            // labelCopeLengthTop
            // 
            this.labelCopeLengthTop.AutoSize = true;
            this.labelCopeLengthTop.Location = new System.Drawing.Point(62, 116);
            this.labelCopeLengthTop.Name = "labelCopeLengthTop";
            this.labelCopeLengthTop.Size = new System.Drawing.Size(52, 13);
            this.labelCopeLengthTop.TabIndex = 59;
            this.labelCopeLengthTop.Text = "Length  c";
            // 
            // labelBeamDesignation
            // 
            this.labelBeamDesignation.AutoSize = true;
            this.labelBeamDesignation.Location = new System.Drawing.Point(42, 32);
            this.labelBeamDesignation.Name = "labelBeamDesignation";
            this.labelBeamDesignation.Size = new System.Drawing.Size(47, 13);
            this.labelBeamDesignation.TabIndex = 52;
            // Like the support label, the beam designation starts with the text W10x54 until other
            // code assigns a different value.
            this.labelBeamDesignation.Text = "W10x54";
            // 
            // buttonBeamAISC
            // 
            this.buttonBeamAISC.BackColor = System.Drawing.Color.White;
            this.buttonBeamAISC.ForeColor = System.Drawing.Color.Green;
            this.buttonBeamAISC.Location = new System.Drawing.Point(166, 27);
            this.buttonBeamAISC.Name = "buttonBeamAISC";
            this.buttonBeamAISC.Size = new System.Drawing.Size(104, 23);
            this.buttonBeamAISC.TabIndex = 49;
            this.buttonBeamAISC.Text = "Steel Database";
            this.buttonBeamAISC.UseVisualStyleBackColor = false;
            // A click goes to buttonBeamAISC_Click, which is separate from the Support page's
            // database button handler.
            this.buttonBeamAISC.Click += new System.EventHandler(this.buttonBeamAISC_Click);
            // 
            // tabAngleGeometry
            // 
            this.tabAngleGeometry.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabAngleGeometry.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The Angle page holds rows for leg sizes, thickness, eccentricity, length and edge
            // distances, each with an "in" units label. It also holds two small radio groups
            // choosing bolted or welded for each leg.
            this.tabAngleGeometry.Controls.Add(this.labelAngleLengthUnits);
            this.tabAngleGeometry.Controls.Add(this.textBoxAngleLengthWelded);
            this.tabAngleGeometry.Controls.Add(this.labelAngleLengthWelded);
            this.tabAngleGeometry.Controls.Add(this.labelAngleVerticalEdge);
            this.tabAngleGeometry.Controls.Add(this.labelAngleHorizontalEdge);
            this.tabAngleGeometry.Controls.Add(this.groupBox3);
            this.tabAngleGeometry.Controls.Add(this.groupBox2);
            this.tabAngleGeometry.Controls.Add(this.labelBolted);
            this.tabAngleGeometry.Controls.Add(this.labelWelded);
            this.tabAngleGeometry.Controls.Add(this.labelEccentricityToBeamCLUnits);
            this.tabAngleGeometry.Controls.Add(this.textBoxEccentricityToBeamCL);
            this.tabAngleGeometry.Controls.Add(this.labelEccentricityToBeamCL);
            this.tabAngleGeometry.Controls.Add(this.labelAngleVertEdgeUnits);
            this.tabAngleGeometry.Controls.Add(this.textBoxAngleVertEdge);
            this.tabAngleGeometry.Controls.Add(this.labelSupportLegSizeUnits);
            this.tabAngleGeometry.Controls.Add(this.textBoxAngleLegOnSupportDim);
            this.tabAngleGeometry.Controls.Add(this.labelSupportLegSize);
            this.tabAngleGeometry.Controls.Add(this.labelAngleThicknessUnits);
            this.tabAngleGeometry.Controls.Add(this.textBoxAngleThickness);
            this.tabAngleGeometry.Controls.Add(this.labelAngleThickness);
            this.tabAngleGeometry.Controls.Add(this.labelAngleHorEdgeUnits);
            this.tabAngleGeometry.Controls.Add(this.textBoxAngleHorEdge);
            this.tabAngleGeometry.Controls.Add(this.labelAngleEdgeDistance);
            this.tabAngleGeometry.Controls.Add(this.labelBeamLegSizeUnits);
            this.tabAngleGeometry.Controls.Add(this.textBoxAngleLegOnBeamDim);
            this.tabAngleGeometry.Controls.Add(this.labelBeamLegSize);
            this.tabAngleGeometry.Location = new System.Drawing.Point(4, 25);
            this.tabAngleGeometry.Name = "tabAngleGeometry";
            this.tabAngleGeometry.Padding = new System.Windows.Forms.Padding(3);
            this.tabAngleGeometry.Size = new System.Drawing.Size(392, 198);
            this.tabAngleGeometry.TabIndex = 1;
            // The Angle page is added third, and its TabIndex is 1.
            this.tabAngleGeometry.Text = "Angle";

            // 
            // labelAngleLengthUnits
            // 
            this.labelAngleLengthUnits.AutoSize = true;
            this.labelAngleLengthUnits.Location = new System.Drawing.Point(253, 142);
            this.labelAngleLengthUnits.Name = "labelAngleLengthUnits";
            this.labelAngleLengthUnits.Size = new System.Drawing.Size(15, 13);
            this.labelAngleLengthUnits.TabIndex = 65;
            this.labelAngleLengthUnits.Text = "in";
            // 
            // textBoxAngleLengthWelded
            // 
            this.textBoxAngleLengthWelded.Location = new System.Drawing.Point(185, 139);
            // The welded angle length defaults to 9.0 inches and is limited to six typed
            // characters. Its box is 62 pixels wide, like the other angle inputs, rather than the
            // 50 used on the Beam page.
            this.textBoxAngleLengthWelded.MaxLength = 6;
            this.textBoxAngleLengthWelded.Name = "textBoxAngleLengthWelded";
            this.textBoxAngleLengthWelded.Size = new System.Drawing.Size(62, 20);
            this.textBoxAngleLengthWelded.TabIndex = 63;
            this.textBoxAngleLengthWelded.Text = "9.0";
            this.textBoxAngleLengthWelded.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxAngleLengthWelded.Enter += new System.EventHandler(this.textBoxAngleLengthWelded_Enter);
            this.textBoxAngleLengthWelded.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAngleLengthWelded_KeyPress);
            this.textBoxAngleLengthWelded.Leave += new System.EventHandler(this.textBoxAngleLengthWelded_Leave);
            // 
            // labelAngleLengthWelded
            // 
            this.labelAngleLengthWelded.AutoSize = true;
            this.labelAngleLengthWelded.Location = new System.Drawing.Point(32, 142);
            this.labelAngleLengthWelded.Name = "labelAngleLengthWelded";
            this.labelAngleLengthWelded.Size = new System.Drawing.Size(82, 13);
            this.labelAngleLengthWelded.TabIndex = 64;
            this.labelAngleLengthWelded.Text = "Angle Length  L";
            // 
            // labelAngleVerticalEdge
            // 
            this.labelAngleVerticalEdge.AutoSize = true;
            this.labelAngleVerticalEdge.Location = new System.Drawing.Point(278, 138);
            this.labelAngleVerticalEdge.Name = "labelAngleVerticalEdge";
            this.labelAngleVerticalEdge.Size = new System.Drawing.Size(42, 13);
            this.labelAngleVerticalEdge.TabIndex = 62;
            this.labelAngleVerticalEdge.Text = "Vertical";
            // 
            // labelAngleHorizontalEdge
            // 
            this.labelAngleHorizontalEdge.AutoSize = true;
            this.labelAngleHorizontalEdge.Location = new System.Drawing.Point(164, 138);
            this.labelAngleHorizontalEdge.Name = "labelAngleHorizontalEdge";
            this.labelAngleHorizontalEdge.Size = new System.Drawing.Size(54, 13);
            this.labelAngleHorizontalEdge.TabIndex = 61;
            this.labelAngleHorizontalEdge.Text = "Horizontal";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButtonSupportLegWelded);
            // groupBox3 (support leg) and groupBox2 (beam leg) each hold one Bolted and one Welded
            // radio button. Each leg's choice is therefore exclusive within its own box and
            // independent of the other leg's.
            this.groupBox3.Controls.Add(this.radioButtonSupportLegBolted);
            // The two leg boxes start at y 28 and y 54, next to the support-leg row at y 35 and
            // the beam-leg row at y 61. The labelBolted and labelWelded headers sit above the two
            // columns.
            this.groupBox3.Location = new System.Drawing.Point(282, 28);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(83, 30);
            this.groupBox3.TabIndex = 60;
            this.groupBox3.TabStop = false;
            // 
            // radioButtonSupportLegWelded
            // 
            this.radioButtonSupportLegWelded.AutoSize = true;
            this.radioButtonSupportLegWelded.Location = new System.Drawing.Point(57, 12);
            this.radioButtonSupportLegWelded.Name = "radioButtonSupportLegWelded";
            // A size of 14 by 13 with no Text draws only the radio circle. Its meaning comes from
            // the Bolted and Welded headers above it and the row label on the left.
            this.radioButtonSupportLegWelded.Size = new System.Drawing.Size(14, 13);
            this.radioButtonSupportLegWelded.TabIndex = 58;
            this.radioButtonSupportLegWelded.UseVisualStyleBackColor = true;
            // 
            // radioButtonSupportLegBolted
            // 
            this.radioButtonSupportLegBolted.AutoSize = true;
            // The bolted option starts checked for the support leg. Checked is set before the
            // handler is attached, so construction does not run it.
            this.radioButtonSupportLegBolted.Checked = true;
            this.radioButtonSupportLegBolted.Location = new System.Drawing.Point(12, 12);
            this.radioButtonSupportLegBolted.Name = "radioButtonSupportLegBolted";
            this.radioButtonSupportLegBolted.Size = new System.Drawing.Size(14, 13);
            this.radioButtonSupportLegBolted.TabIndex = 57;
            this.radioButtonSupportLegBolted.TabStop = true;
            this.radioButtonSupportLegBolted.UseVisualStyleBackColor = true;
            // Only the Bolted button of each leg has a handler. Choosing Welded unchecks Bolted,
            // which raises this CheckedChanged, so one handler covers both choices for the support
            // leg.
            this.radioButtonSupportLegBolted.CheckedChanged += new System.EventHandler(this.radioButtonSupportLegBolted_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonBeamLegWelded);
            this.groupBox2.Controls.Add(this.radioButtonBeamLegBolted);
            this.groupBox2.Location = new System.Drawing.Point(282, 54);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(83, 30);
            this.groupBox2.TabIndex = 59;
            this.groupBox2.TabStop = false;
            // 
            // radioButtonBeamLegWelded
            // 
            this.radioButtonBeamLegWelded.AutoSize = true;
            this.radioButtonBeamLegWelded.Location = new System.Drawing.Point(57, 12);
            this.radioButtonBeamLegWelded.Name = "radioButtonBeamLegWelded";
            this.radioButtonBeamLegWelded.Size = new System.Drawing.Size(14, 13);
            this.radioButtonBeamLegWelded.TabIndex = 58;
            this.radioButtonBeamLegWelded.UseVisualStyleBackColor = true;
            // 
            // radioButtonBeamLegBolted
            // 
            this.radioButtonBeamLegBolted.AutoSize = true;
            // The beam leg also starts bolted, set before its handler is attached.
            this.radioButtonBeamLegBolted.Checked = true;
            this.radioButtonBeamLegBolted.Location = new System.Drawing.Point(12, 12);
            this.radioButtonBeamLegBolted.Name = "radioButtonBeamLegBolted";
            this.radioButtonBeamLegBolted.Size = new System.Drawing.Size(14, 13);
            this.radioButtonBeamLegBolted.TabIndex = 57;
            this.radioButtonBeamLegBolted.TabStop = true;
            this.radioButtonBeamLegBolted.UseVisualStyleBackColor = true;
            // As for the support leg, only the Bolted button is wired. Switching the beam leg to
            // Welded reaches this handler through the unchecking of the Bolted button.
            this.radioButtonBeamLegBolted.CheckedChanged += new System.EventHandler(this.radioButtonBeamLegBolted_CheckedChanged);
            // 
            // labelBolted
            // 
            this.labelBolted.AutoSize = true;
            // The headers align with the radio circles inside the leg boxes: the boxes start at x
            // 282, and the circles are at offsets 12 and 57, which places them at x 294 and x 339.
            this.labelBolted.Location = new System.Drawing.Point(281, 17);
            this.labelBolted.Name = "labelBolted";
            this.labelBolted.Size = new System.Drawing.Size(37, 13);
            this.labelBolted.TabIndex = 54;
            this.labelBolted.Text = "Bolted";
            // 
            // labelWelded
            // 
            this.labelWelded.AutoSize = true;
            this.labelWelded.Location = new System.Drawing.Point(323, 17);
            this.labelWelded.Name = "labelWelded";
            this.labelWelded.Size = new System.Drawing.Size(44, 13);
            this.labelWelded.TabIndex = 53;
            this.labelWelded.Text = "Welded";
            // 
            // labelEccentricityToBeamCLUnits
            // 
            this.labelEccentricityToBeamCLUnits.AutoSize = true;
            this.labelEccentricityToBeamCLUnits.Location = new System.Drawing.Point(253, 116);
            this.labelEccentricityToBeamCLUnits.Name = "labelEccentricityToBeamCLUnits";
            this.labelEccentricityToBeamCLUnits.Size = new System.Drawing.Size(15, 13);
            this.labelEccentricityToBeamCLUnits.TabIndex = 52;
            this.labelEccentricityToBeamCLUnits.Text = "in";
            // 
            // textBoxEccentricityToBeamCL
            // 
            this.textBoxEccentricityToBeamCL.Location = new System.Drawing.Point(185, 113);
            this.textBoxEccentricityToBeamCL.MaxLength = 6;
            this.textBoxEccentricityToBeamCL.Name = "textBoxEccentricityToBeamCL";
            this.textBoxEccentricityToBeamCL.Size = new System.Drawing.Size(62, 20);
            this.textBoxEccentricityToBeamCL.TabIndex = 50;
            // The eccentricity to the beam centerline defaults to 1.5 inches, within the
            // six-character typing limit.
            this.textBoxEccentricityToBeamCL.Text = "1.5";
            this.textBoxEccentricityToBeamCL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxEccentricityToBeamCL.Enter += new System.EventHandler(this.textBoxEccentricityToBeamCL_Enter);
            this.textBoxEccentricityToBeamCL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEccentricityToBeamCL_KeyPress);
            this.textBoxEccentricityToBeamCL.Leave += new System.EventHandler(this.textBoxEccentricityToBeamCL_Leave);
            // 
            // labelEccentricityToBeamCL
            // 
            this.labelEccentricityToBeamCL.AutoSize = true;
            this.labelEccentricityToBeamCL.Location = new System.Drawing.Point(32, 116);
            this.labelEccentricityToBeamCL.Name = "labelEccentricityToBeamCL";
            this.labelEccentricityToBeamCL.Size = new System.Drawing.Size(120, 13);
            this.labelEccentricityToBeamCL.TabIndex = 51;
            this.labelEccentricityToBeamCL.Text = "Eccentricity to Beam CL";
            // 
            // labelAngleVertEdgeUnits
            // 
            this.labelAngleVertEdgeUnits.AutoSize = true;
            this.labelAngleVertEdgeUnits.Location = new System.Drawing.Point(336, 158);
            this.labelAngleVertEdgeUnits.Name = "labelAngleVertEdgeUnits";
            this.labelAngleVertEdgeUnits.Size = new System.Drawing.Size(15, 13);
            this.labelAngleVertEdgeUnits.TabIndex = 49;
            this.labelAngleVertEdgeUnits.Text = "in";
            // 
            // textBoxAngleVertEdge
            // 
            this.textBoxAngleVertEdge.Location = new System.Drawing.Point(268, 155);
            this.textBoxAngleVertEdge.MaxLength = 6;
            this.textBoxAngleVertEdge.Name = "textBoxAngleVertEdge";
            this.textBoxAngleVertEdge.Size = new System.Drawing.Size(62, 20);
            this.textBoxAngleVertEdge.TabIndex = 47;
            this.textBoxAngleVertEdge.Text = "1.50";
            this.textBoxAngleVertEdge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // textBoxAngleVertEdge sends its events to handlers named textBoxAngleVertED_*, and
            // the horizontal box below uses textBoxAngleHorED_*. Searching by the control names
            // will not find these handlers.
            this.textBoxAngleVertEdge.Enter += new System.EventHandler(this.textBoxAngleVertED_Enter);
            this.textBoxAngleVertEdge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAngleVertED_KeyPress);
            this.textBoxAngleVertEdge.Leave += new System.EventHandler(this.textBoxAngleVertED_Leave);
            // 
            // labelSupportLegSizeUnits
            // 
            this.labelSupportLegSizeUnits.AutoSize = true;
            this.labelSupportLegSizeUnits.Location = new System.Drawing.Point(253, 38);
            this.labelSupportLegSizeUnits.Name = "labelSupportLegSizeUnits";
            this.labelSupportLegSizeUnits.Size = new System.Drawing.Size(15, 13);
            this.labelSupportLegSizeUnits.TabIndex = 46;
            this.labelSupportLegSizeUnits.Text = "in";
            // 
            // textBoxAngleLegOnSupportDim
            // 
            this.textBoxAngleLegOnSupportDim.Location = new System.Drawing.Point(185, 35);
            this.textBoxAngleLegOnSupportDim.MaxLength = 6;
            this.textBoxAngleLegOnSupportDim.Name = "textBoxAngleLegOnSupportDim";
            this.textBoxAngleLegOnSupportDim.Size = new System.Drawing.Size(62, 20);
            this.textBoxAngleLegOnSupportDim.TabIndex = 44;
            // The leg defaults are 4.0 on the support and 3.5 on the beam, and the thickness is
            // 0.375. At five characters, 0.375 leaves room for one more digit under MaxLength 6.
            this.textBoxAngleLegOnSupportDim.Text = "4.0";
            this.textBoxAngleLegOnSupportDim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxAngleLegOnSupportDim.Enter += new System.EventHandler(this.textBoxAngleLegOnSupportDim_Enter);
            this.textBoxAngleLegOnSupportDim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAngleLegOnSupportDim_KeyPress);
            this.textBoxAngleLegOnSupportDim.Leave += new System.EventHandler(this.textBoxAngleLegOnSupportDim_Leave);
            // 
            // labelSupportLegSize
            // 
            this.labelSupportLegSize.AutoSize = true;
            this.labelSupportLegSize.Location = new System.Drawing.Point(32, 38);
            this.labelSupportLegSize.Name = "labelSupportLegSize";
            this.labelSupportLegSize.Size = new System.Drawing.Size(110, 13);
            this.labelSupportLegSize.TabIndex = 45;
            this.labelSupportLegSize.Text = "Angle Leg on Support";
            // 
            // labelAngleThicknessUnits
            // 
            this.labelAngleThicknessUnits.AutoSize = true;
            this.labelAngleThicknessUnits.Location = new System.Drawing.Point(253, 90);
            this.labelAngleThicknessUnits.Name = "labelAngleThicknessUnits";
            this.labelAngleThicknessUnits.Size = new System.Drawing.Size(15, 13);
            this.labelAngleThicknessUnits.TabIndex = 43;
            this.labelAngleThicknessUnits.Text = "in";
            // 
            // textBoxAngleThickness
            // 
            this.textBoxAngleThickness.Location = new System.Drawing.Point(185, 87);
            this.textBoxAngleThickness.MaxLength = 6;
            this.textBoxAngleThickness.Name = "textBoxAngleThickness";
            this.textBoxAngleThickness.Size = new System.Drawing.Size(62, 20);
            this.textBoxAngleThickness.TabIndex = 41;
            // The default thickness of 0.375 is the only three-decimal default on this page.
            this.textBoxAngleThickness.Text = "0.375";
            this.textBoxAngleThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxAngleThickness.Enter += new System.EventHandler(this.textBoxAngleThickness_Enter);
            this.textBoxAngleThickness.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAngleThickness_KeyPress);
            this.textBoxAngleThickness.Leave += new System.EventHandler(this.textBoxAngleThickness_Leave);
            // 
            // labelAngleThickness
            // 
            this.labelAngleThickness.AutoSize = true;
            this.labelAngleThickness.Location = new System.Drawing.Point(32, 90);
            this.labelAngleThickness.Name = "labelAngleThickness";
            this.labelAngleThickness.Size = new System.Drawing.Size(86, 13);
            this.labelAngleThickness.TabIndex = 42;
            this.labelAngleThickness.Text = "Angle Thickness";
            // 
            // labelAngleHorEdgeUnits
            // 
            this.labelAngleHorEdgeUnits.AutoSize = true;
            this.labelAngleHorEdgeUnits.Location = new System.Drawing.Point(227, 158);
            this.labelAngleHorEdgeUnits.Name = "labelAngleHorEdgeUnits";
            this.labelAngleHorEdgeUnits.Size = new System.Drawing.Size(15, 13);
            this.labelAngleHorEdgeUnits.TabIndex = 40;
            this.labelAngleHorEdgeUnits.Text = "in";
            // 
            // textBoxAngleHorEdge
            // 
            this.textBoxAngleHorEdge.Location = new System.Drawing.Point(159, 155);
            this.textBoxAngleHorEdge.MaxLength = 6;
            this.textBoxAngleHorEdge.Name = "textBoxAngleHorEdge";
            this.textBoxAngleHorEdge.Size = new System.Drawing.Size(62, 20);
            this.textBoxAngleHorEdge.TabIndex = 38;
            // The horizontal edge distance starts at 1.50, the same as the vertical one. The two
            // boxes share the edge-distance row at y 155, under the Horizontal and Vertical
            // headers at y 138.
            this.textBoxAngleHorEdge.Text = "1.50";
            this.textBoxAngleHorEdge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxAngleHorEdge.Enter += new System.EventHandler(this.textBoxAngleHorED_Enter);
            this.textBoxAngleHorEdge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAngleHorED_KeyPress);
            this.textBoxAngleHorEdge.Leave += new System.EventHandler(this.textBoxAngleHorED_Leave);
            // 
            // labelAngleEdgeDistance
            // 
            this.labelAngleEdgeDistance.AutoSize = true;
            // The row label for both edge-distance boxes. Unlike the other rows it has no single
            // input box, since it covers the horizontal and vertical boxes to its right.
            this.labelAngleEdgeDistance.Location = new System.Drawing.Point(32, 158);
            this.labelAngleEdgeDistance.Name = "labelAngleEdgeDistance";
            this.labelAngleEdgeDistance.Size = new System.Drawing.Size(98, 13);
            this.labelAngleEdgeDistance.TabIndex = 39;
            this.labelAngleEdgeDistance.Text = "Bolt Edge Distance";
            // 
            // labelBeamLegSizeUnits
            // 
            this.labelBeamLegSizeUnits.AutoSize = true;
            this.labelBeamLegSizeUnits.Location = new System.Drawing.Point(253, 64);
            this.labelBeamLegSizeUnits.Name = "labelBeamLegSizeUnits";
            this.labelBeamLegSizeUnits.Size = new System.Drawing.Size(15, 13);
            this.labelBeamLegSizeUnits.TabIndex = 37;
            this.labelBeamLegSizeUnits.Text = "in";
            // 
            // textBoxAngleLegOnBeamDim
            // 
            this.textBoxAngleLegOnBeamDim.Location = new System.Drawing.Point(185, 61);
            this.textBoxAngleLegOnBeamDim.MaxLength = 6;
            this.textBoxAngleLegOnBeamDim.Name = "textBoxAngleLegOnBeamDim";
            this.textBoxAngleLegOnBeamDim.Size = new System.Drawing.Size(62, 20);
            // Among the Angle page text boxes, focus moves by TabIndex in this order: leg on beam
            // 32, horizontal edge 38, thickness 41, leg on support 44, vertical edge 47,
            // eccentricity 50, welded length 63.
            this.textBoxAngleLegOnBeamDim.TabIndex = 32;
            this.textBoxAngleLegOnBeamDim.Text = "3.5";
            this.textBoxAngleLegOnBeamDim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxAngleLegOnBeamDim.Enter += new System.EventHandler(this.textBoxAngleLegOnBeamDim_Enter);
            this.textBoxAngleLegOnBeamDim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAngleLegOnBeamDim_KeyPress);
            this.textBoxAngleLegOnBeamDim.Leave += new System.EventHandler(this.textBoxAngleLegOnBeamDim_Leave);
            // 
            // labelBeamLegSize
            // 
            this.labelBeamLegSize.AutoSize = true;
            this.labelBeamLegSize.Location = new System.Drawing.Point(32, 64);
            this.labelBeamLegSize.Name = "labelBeamLegSize";
            this.labelBeamLegSize.Size = new System.Drawing.Size(100, 13);
            this.labelBeamLegSize.TabIndex = 36;
            // The row label for the beam-leg input, which is the box with the lowest TabIndex on
            // the Angle page.
            this.labelBeamLegSize.Text = "Angle Leg on Beam";
            // 
            // tabPlateGeometry
            // 
            this.tabPlateGeometry.BackColor = System.Drawing.Color.WhiteSmoke;
        }
    }
}
