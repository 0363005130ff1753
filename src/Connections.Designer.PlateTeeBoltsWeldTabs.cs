/*
 * Lays out the plate, tee, bolts and weld geometry input pages and starts the materials page by
 * parenting each control, then setting its position, size, default text and event subscriptions.
 * The work is one straight sequence: each container first receives its children through
 * Controls.Add, then every child is configured in turn. Every field it touches must already hold a
 * constructed control, because the first property assignment on a null field throws
 * NullReferenceException. Default texts such as 0.375 for thickness and the row count of 3 are the
 * values the user first sees. Each subscription comes after that control's initial value is set,
 * so no starting value here calls a subscribed handler.
 */
namespace Connections
{
    public partial class Connections : System.Windows.Forms.Form
    {
        /// <summary>
        /// Configures and parents controls that already exist, and creates none of its own. Event
        /// subscription with += adds a handler each time it runs, so running this method twice
        /// would make every event below call its handler twice. Controls.Add of a control that is
        /// already in the same collection does not duplicate it, but each handler list would still
        /// double.
        /// </summary>
        private void InitializePlateTeeBoltsWeldTabs()
        {
            // The Fixed3D border draws a sunken frame inside the 392x198 page. Unlike the tee,
            // bolts and weld pages below, this page sets no BackColor in these lines.
            this.tabPlateGeometry.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // WinForms draws the child at index 0 of a Controls collection in front of the others.
            // Where two children of this page share pixels, the one added earlier therefore covers
            // the one added later. The checkbox is added first, so it is frontmost on this page.
            this.tabPlateGeometry.Controls.Add(this.checkBox_ThroughPlate);
            this.tabPlateGeometry.Controls.Add(this.textBoxPlateLengthWelded);
            // Only the group box is added to the page. Its two radio buttons are parented to the
            // group, and the Bolted and Welded captions are separate labels on the page itself.
            // Moving the group therefore does not move its captions.
            this.tabPlateGeometry.Controls.Add(this.groupBox1);
            this.tabPlateGeometry.Controls.Add(this.labelPlateBolted);
            this.tabPlateGeometry.Controls.Add(this.labelPlateWelded);
            this.tabPlateGeometry.Controls.Add(this.labelPlateVerticalEdge);
            this.tabPlateGeometry.Controls.Add(this.labelPlateHorizontalEdge);
            this.tabPlateGeometry.Controls.Add(this.labelPlateEccentricityUnits);
            this.tabPlateGeometry.Controls.Add(this.textBoxPlateEccentricity);
            this.tabPlateGeometry.Controls.Add(this.labelPlateEccentricity);
            this.tabPlateGeometry.Controls.Add(this.labelPlateVerticalEdgeUnits);
            this.tabPlateGeometry.Controls.Add(this.textBoxPlateVerticalEdge);
            this.tabPlateGeometry.Controls.Add(this.labelPlateThicknessUnits);
            this.tabPlateGeometry.Controls.Add(this.textBoxPlateThickness);
            this.tabPlateGeometry.Controls.Add(this.labelPlateThickness);
            this.tabPlateGeometry.Controls.Add(this.labelPlateHorEdgeUnits);
            this.tabPlateGeometry.Controls.Add(this.textBoxPlateHorEdge);
            this.tabPlateGeometry.Controls.Add(this.labelPlateEdgeDistance);
            this.tabPlateGeometry.Controls.Add(this.labelPlateLengthUnits);
            this.tabPlateGeometry.Controls.Add(this.labelPlateLengthWelded);
            this.tabPlateGeometry.Controls.Add(this.labelPlateWidthUnits);
            this.tabPlateGeometry.Controls.Add(this.textBoxPlateWidth);
            this.tabPlateGeometry.Controls.Add(this.labelPlateWidth);
            // Each geometry page in this method uses the same Location (4, 25) and Size 392x198,
            // so the entry fields of all four pages sit in the same frame. The enclosing
            // TabControl sizes and positions its pages to fit its display area, so these values
            // mainly record the layout as it was measured.
            this.tabPlateGeometry.Location = new System.Drawing.Point(4, 25);
            this.tabPlateGeometry.Name = "tabPlateGeometry";
            this.tabPlateGeometry.Size = new System.Drawing.Size(392, 198);
            // A TabPage's place in the tab strip follows its order in the owning TabControl's page
            // collection, not this TabIndex. A value of 5 does not make Plate the fifth tab.
            this.tabPlateGeometry.TabIndex = 5;
            this.tabPlateGeometry.Text = "Plate";
            // 
            // checkBox_ThroughPlate
            // 
            this.checkBox_ThroughPlate.AutoSize = true;
            // At y = 15 the checkbox sits above the first entry row, which starts at y = 38. At x
            // = 35 it lines up roughly with the left label column at x = 32.
            this.checkBox_ThroughPlate.Location = new System.Drawing.Point(35, 15);
            this.checkBox_ThroughPlate.Name = "checkBox_ThroughPlate";
            this.checkBox_ThroughPlate.Size = new System.Drawing.Size(149, 17);
            // Keyboard order within this page follows ascending TabIndex among focusable controls.
            // Labels cannot take focus. Tracing the values: width 47, length 50, horizontal edge
            // 66, thickness 69, vertical edge 72, eccentricity 74, radio group 84, then this
            // checkbox at 85. So Tab moves from length to horizontal edge before thickness, which
            // is not the on-screen top-to-bottom order.
            this.checkBox_ThroughPlate.TabIndex = 85;
            this.checkBox_ThroughPlate.Text = "Through-Plate connection";
            this.checkBox_ThroughPlate.UseVisualStyleBackColor = true;
            // CheckedChanged fires on every toggle in both directions. Checked is not set here, so
            // the box starts unchecked and the handler first runs on the user's first click.
            this.checkBox_ThroughPlate.CheckedChanged += new System.EventHandler(this.checkBox_ThroughPlate_CheckedChanged);
            // 
            // textBoxPlateLengthWelded
            // 
            this.textBoxPlateLengthWelded.Location = new System.Drawing.Point(185, 116);
            // MaxLength only limits what the user types, not Text assigned in code. With 6,
            // "12.375" fits exactly but "100.125" stops after its sixth character. Every numeric
            // entry box in this method uses the same limit.
            this.textBoxPlateLengthWelded.MaxLength = 6;
            this.textBoxPlateLengthWelded.Name = "textBoxPlateLengthWelded";
            this.textBoxPlateLengthWelded.Size = new System.Drawing.Size(62, 20);
            this.textBoxPlateLengthWelded.TabIndex = 50;
            // The default is set as text, so reading it as a number has to parse this string.
            // Assigning Text here raises none of the handlers attached below, because none are
            // subscribed yet and none of them is TextChanged.
            this.textBoxPlateLengthWelded.Text = "8.5";
            this.textBoxPlateLengthWelded.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Every entry box in this method gets the same trio of events. Enter fires when focus
            // arrives. KeyPress fires once per typed character before it is inserted, and a
            // handler can drop the character by setting e.Handled. Leave fires when focus departs,
            // including when the user clicks another tab page.
            this.textBoxPlateLengthWelded.Enter += new System.EventHandler(this.textBoxPlateLengthWelded_Enter);
            this.textBoxPlateLengthWelded.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPlateLengthWelded_KeyPress);
            this.textBoxPlateLengthWelded.Leave += new System.EventHandler(this.textBoxPlateLengthWelded_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonPlateWelded);
            this.groupBox1.Controls.Add(this.radioButtonPlateBolted);
            // Radio button locations are relative to the group. The group at (284, 31) plus the
            // inner offsets (12, 12) and (57, 12) puts the buttons at about x = 296 and x = 341,
            // at y = 43 on the page. That is just below the caption labels at y = 20.
            this.groupBox1.Location = new System.Drawing.Point(284, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(83, 30);
            this.groupBox1.TabIndex = 84;
            // A GroupBox never takes focus itself. With TabStop false, the tab key passes through
            // it to the radio button inside.
            this.groupBox1.TabStop = false;
            // 
            // radioButtonPlateWelded
            // 
            this.radioButtonPlateWelded.AutoSize = true;
            this.radioButtonPlateWelded.Location = new System.Drawing.Point(57, 12);
            this.radioButtonPlateWelded.Name = "radioButtonPlateWelded";
            this.radioButtonPlateWelded.Size = new System.Drawing.Size(14, 13);
            this.radioButtonPlateWelded.TabIndex = 58;
            // No handler is attached to the Welded button. Checking Welded unchecks Bolted in the
            // same group, and that raises Bolted's CheckedChanged. The single handler on Bolted
            // therefore runs for both choices and can tell them apart by reading Checked.
            this.radioButtonPlateWelded.UseVisualStyleBackColor = true;
            // 
            // radioButtonPlateBolted
            // 
            this.radioButtonPlateBolted.AutoSize = true;
            // Bolted is the starting choice. Checked is set before CheckedChanged is subscribed,
            // so this default does not call the handler.
            this.radioButtonPlateBolted.Checked = true;
            this.radioButtonPlateBolted.Location = new System.Drawing.Point(12, 12);
            this.radioButtonPlateBolted.Name = "radioButtonPlateBolted";
            this.radioButtonPlateBolted.Size = new System.Drawing.Size(14, 13);
            this.radioButtonPlateBolted.TabIndex = 57;
            // In a WinForms radio group the tab key lands on the checked button, and the arrow
            // keys move the choice within the group. This TabStop reflects that Bolted starts
            // checked.
            this.radioButtonPlateBolted.TabStop = true;
            this.radioButtonPlateBolted.UseVisualStyleBackColor = true;
            this.radioButtonPlateBolted.CheckedChanged += new System.EventHandler(this.radioButtonPlateBolted_CheckedChanged);
            // 
            // labelPlateBolted
            // 
            this.labelPlateBolted.AutoSize = true;
            // The caption spans x = 283 to 320, which covers the Bolted button at about x = 296.
            // The Welded caption at 325 to 369 covers its button at about x = 341. The two
            // captions act as column headers over the glyph-only buttons.
            this.labelPlateBolted.Location = new System.Drawing.Point(283, 20);
            this.labelPlateBolted.Name = "labelPlateBolted";
            this.labelPlateBolted.Size = new System.Drawing.Size(37, 13);
            this.labelPlateBolted.TabIndex = 83;
            this.labelPlateBolted.Text = "Bolted";
            // 
            // labelPlateWelded
            // 
            this.labelPlateWelded.AutoSize = true;
            this.labelPlateWelded.Location = new System.Drawing.Point(325, 20);
            this.labelPlateWelded.Name = "labelPlateWelded";
            this.labelPlateWelded.Size = new System.Drawing.Size(44, 13);
            this.labelPlateWelded.TabIndex = 82;
            this.labelPlateWelded.Text = "Welded";
            // 
            // labelPlateVerticalEdge
            // 
            this.labelPlateVerticalEdge.AutoSize = true;
            // Both headings sit at y = 116 and end at y = 129, just above the edge-distance boxes
            // at y = 132. Vertical at x = 278 is over its box spanning 268 to 330, and Horizontal
            // at x = 164 is over its box spanning 159 to 221.
            this.labelPlateVerticalEdge.Location = new System.Drawing.Point(278, 116);
            this.labelPlateVerticalEdge.Name = "labelPlateVerticalEdge";
            this.labelPlateVerticalEdge.Size = new System.Drawing.Size(42, 13);
            this.labelPlateVerticalEdge.TabIndex = 78;
            this.labelPlateVerticalEdge.Text = "Vertical";
            // 
            // labelPlateHorizontalEdge
            // 
            this.labelPlateHorizontalEdge.AutoSize = true;
            this.labelPlateHorizontalEdge.Location = new System.Drawing.Point(164, 116);
            this.labelPlateHorizontalEdge.Name = "labelPlateHorizontalEdge";
            this.labelPlateHorizontalEdge.Size = new System.Drawing.Size(54, 13);
            this.labelPlateHorizontalEdge.TabIndex = 77;
            this.labelPlateHorizontalEdge.Text = "Horizontal";
            // 
            // labelPlateEccentricityUnits
            // 
            this.labelPlateEccentricityUnits.AutoSize = true;
            // Each units label sits 6 pixels to the right of its box and 3 pixels lower so the
            // text lines up. For example, 185 + 62 + 6 = 253 for x, and 90 + 3 = 93 for y.
            this.labelPlateEccentricityUnits.Location = new System.Drawing.Point(253, 93);
            this.labelPlateEccentricityUnits.Name = "labelPlateEccentricityUnits";
            this.labelPlateEccentricityUnits.Size = new System.Drawing.Size(15, 13);
            this.labelPlateEccentricityUnits.TabIndex = 76;
            this.labelPlateEccentricityUnits.Text = "in";
            // 
            // textBoxPlateEccentricity
            // 
            this.textBoxPlateEccentricity.Location = new System.Drawing.Point(185, 90);
            // Like the other plate boxes, the eccentricity entry is 62 pixels wide, which holds
            // six characters centred.
            this.textBoxPlateEccentricity.MaxLength = 6;
            this.textBoxPlateEccentricity.Name = "textBoxPlateEccentricity";
            this.textBoxPlateEccentricity.Size = new System.Drawing.Size(62, 20);
            this.textBoxPlateEccentricity.TabIndex = 74;
            this.textBoxPlateEccentricity.Text = "1.5";
            this.textBoxPlateEccentricity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPlateEccentricity.Enter += new System.EventHandler(this.textBoxPlateEccentricity_Enter);
            this.textBoxPlateEccentricity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPlateEccentricity_KeyPress);
            this.textBoxPlateEccentricity.Leave += new System.EventHandler(this.textBoxPlateEccentricity_Leave);
            // 
            // labelPlateEccentricity
            // 
            this.labelPlateEccentricity.AutoSize = true;
            // Caption labels for the plate rows start at x = 32. AutoSize recomputes their width
            // from text and font at run time, so the recorded 120 is the measured width of
            // "Eccentricity to Beam CL".
            this.labelPlateEccentricity.Location = new System.Drawing.Point(32, 93);
            this.labelPlateEccentricity.Name = "labelPlateEccentricity";
            this.labelPlateEccentricity.Size = new System.Drawing.Size(120, 13);
            this.labelPlateEccentricity.TabIndex = 75;
            this.labelPlateEccentricity.Text = "Eccentricity to Beam CL";
            // 
            // labelPlateVerticalEdgeUnits
            // 
            this.labelPlateVerticalEdgeUnits.AutoSize = true;
            // The vertical edge box is at x = 268, so its units label is at 268 + 62 + 6 = 336.
            // The horizontal edge units label is at 159 + 62 + 6 = 227 for the same reason.
            this.labelPlateVerticalEdgeUnits.Location = new System.Drawing.Point(336, 135);
            this.labelPlateVerticalEdgeUnits.Name = "labelPlateVerticalEdgeUnits";
            this.labelPlateVerticalEdgeUnits.Size = new System.Drawing.Size(15, 13);
            this.labelPlateVerticalEdgeUnits.TabIndex = 73;
            this.labelPlateVerticalEdgeUnits.Text = "in";
            // 
            // textBoxPlateVerticalEdge
            // 
            this.textBoxPlateVerticalEdge.Location = new System.Drawing.Point(268, 132);
            this.textBoxPlateVerticalEdge.MaxLength = 6;
            this.textBoxPlateVerticalEdge.Name = "textBoxPlateVerticalEdge";
            this.textBoxPlateVerticalEdge.Size = new System.Drawing.Size(62, 20);
            this.textBoxPlateVerticalEdge.TabIndex = 72;
            // The default is written as "1.50" while eccentricity is written "1.5". Both are plain
            // strings, and any numeric comparison depends on how they are parsed, not on the
            // number of digits shown.
            this.textBoxPlateVerticalEdge.Text = "1.50";
            this.textBoxPlateVerticalEdge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPlateVerticalEdge.Enter += new System.EventHandler(this.textBoxPlateVerticalEdge_Enter);
            this.textBoxPlateVerticalEdge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPlateVerticalEdge_KeyPress);
            this.textBoxPlateVerticalEdge.Leave += new System.EventHandler(this.textBoxPlateVerticalEdge_Leave);
            // 
            // labelPlateThicknessUnits
            // 
            this.labelPlateThicknessUnits.AutoSize = true;
            this.labelPlateThicknessUnits.Location = new System.Drawing.Point(253, 67);
            this.labelPlateThicknessUnits.Name = "labelPlateThicknessUnits";
            this.labelPlateThicknessUnits.Size = new System.Drawing.Size(15, 13);
            this.labelPlateThicknessUnits.TabIndex = 71;
            this.labelPlateThicknessUnits.Text = "in";
            // 
            // textBoxPlateThickness
            // 
            this.textBoxPlateThickness.Location = new System.Drawing.Point(185, 64);
            this.textBoxPlateThickness.MaxLength = 6;
            this.textBoxPlateThickness.Name = "textBoxPlateThickness";
            this.textBoxPlateThickness.Size = new System.Drawing.Size(62, 20);
            this.textBoxPlateThickness.TabIndex = 69;
            // "0.375" is five characters, within the six-character MaxLength. A user typing a
            // thickness of the form "0.4375" would reach the limit exactly.
            this.textBoxPlateThickness.Text = "0.375";
            this.textBoxPlateThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPlateThickness.Enter += new System.EventHandler(this.textBoxPlateThickness_Enter);
            this.textBoxPlateThickness.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPlateThickness_KeyPress);
            this.textBoxPlateThickness.Leave += new System.EventHandler(this.textBoxPlateThickness_Leave);
            // 
            // labelPlateThickness
            // 
            this.labelPlateThickness.AutoSize = true;
            this.labelPlateThickness.Location = new System.Drawing.Point(32, 67);
            this.labelPlateThickness.Name = "labelPlateThickness";
            this.labelPlateThickness.Size = new System.Drawing.Size(83, 13);
            this.labelPlateThickness.TabIndex = 70;
            this.labelPlateThickness.Text = "Plate Thickness";
            // 
            // labelPlateHorEdgeUnits
            // 
            this.labelPlateHorEdgeUnits.AutoSize = true;
            this.labelPlateHorEdgeUnits.Location = new System.Drawing.Point(227, 135);
            this.labelPlateHorEdgeUnits.Name = "labelPlateHorEdgeUnits";
            this.labelPlateHorEdgeUnits.Size = new System.Drawing.Size(15, 13);
            this.labelPlateHorEdgeUnits.TabIndex = 68;
            this.labelPlateHorEdgeUnits.Text = "in";
            // 
            // textBoxPlateHorEdge
            // 
            this.textBoxPlateHorEdge.Location = new System.Drawing.Point(159, 132);
            this.textBoxPlateHorEdge.MaxLength = 6;
            this.textBoxPlateHorEdge.Name = "textBoxPlateHorEdge";
            this.textBoxPlateHorEdge.Size = new System.Drawing.Size(62, 20);
            this.textBoxPlateHorEdge.TabIndex = 66;
            this.textBoxPlateHorEdge.Text = "1.50";
            this.textBoxPlateHorEdge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPlateHorEdge.Enter += new System.EventHandler(this.textBoxPlateHorEdge_Enter);
            this.textBoxPlateHorEdge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPlateHorEdge_KeyPress);
            this.textBoxPlateHorEdge.Leave += new System.EventHandler(this.textBoxPlateHorEdge_Leave);
            // 
            // labelPlateEdgeDistance
            // 
            this.labelPlateEdgeDistance.AutoSize = true;
            // The edge distance caption at y = 135 lines up with the two edge boxes at y = 132.
            // This row has two inputs side by side instead of the single box used by the other
            // rows.
            this.labelPlateEdgeDistance.Location = new System.Drawing.Point(32, 135);
            this.labelPlateEdgeDistance.Name = "labelPlateEdgeDistance";
            this.labelPlateEdgeDistance.Size = new System.Drawing.Size(98, 13);
            this.labelPlateEdgeDistance.TabIndex = 67;
            this.labelPlateEdgeDistance.Text = "Bolt Edge Distance";
            // 
            // labelPlateLengthUnits
            // 
            this.labelPlateLengthUnits.AutoSize = true;
            this.labelPlateLengthUnits.Location = new System.Drawing.Point(253, 119);
            this.labelPlateLengthUnits.Name = "labelPlateLengthUnits";
            this.labelPlateLengthUnits.Size = new System.Drawing.Size(15, 13);
            this.labelPlateLengthUnits.TabIndex = 52;
            this.labelPlateLengthUnits.Text = "in";
            // 
            // labelPlateLengthWelded
            // 
            this.labelPlateLengthWelded.AutoSize = true;
            this.labelPlateLengthWelded.Location = new System.Drawing.Point(32, 119);
            this.labelPlateLengthWelded.Name = "labelPlateLengthWelded";
            this.labelPlateLengthWelded.Size = new System.Drawing.Size(79, 13);
            this.labelPlateLengthWelded.TabIndex = 51;
            // Like the other labels on this page, the text is static. AutoSize makes the label
            // grow if this string is lengthened.
            this.labelPlateLengthWelded.Text = "Plate Length  L";
            // 
            // labelPlateWidthUnits
            // 
            this.labelPlateWidthUnits.AutoSize = true;
            this.labelPlateWidthUnits.Location = new System.Drawing.Point(253, 41);
            this.labelPlateWidthUnits.Name = "labelPlateWidthUnits";
            this.labelPlateWidthUnits.Size = new System.Drawing.Size(15, 13);
            this.labelPlateWidthUnits.TabIndex = 49;
            this.labelPlateWidthUnits.Text = "in";
            // 
            // textBoxPlateWidth
            // 
            this.textBoxPlateWidth.Location = new System.Drawing.Point(185, 38);
            this.textBoxPlateWidth.MaxLength = 6;
            this.textBoxPlateWidth.Name = "textBoxPlateWidth";
            this.textBoxPlateWidth.Size = new System.Drawing.Size(62, 20);
            this.textBoxPlateWidth.TabIndex = 47;
            // The width entry is the first row of the plate page, and its default is "4.0".
            this.textBoxPlateWidth.Text = "4.0";
            this.textBoxPlateWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPlateWidth.Enter += new System.EventHandler(this.textBoxPlateWidth_Enter);
            this.textBoxPlateWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPlateWidth_KeyPress);
            this.textBoxPlateWidth.Leave += new System.EventHandler(this.textBoxPlateWidth_Leave);
            // 
            // labelPlateWidth
            // 
            this.labelPlateWidth.AutoSize = true;
            this.labelPlateWidth.Location = new System.Drawing.Point(32, 42);
            this.labelPlateWidth.Name = "labelPlateWidth";
            this.labelPlateWidth.Size = new System.Drawing.Size(79, 13);
            this.labelPlateWidth.TabIndex = 48;
            this.labelPlateWidth.Text = "Plate Width  W";
            // 
            // tabTeeGeometry
            // 
            this.tabTeeGeometry.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabTeeGeometry.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Controls are added in this order, which sets front-to-back drawing on the tee page.
            // The Steel Database button is added last, so it is drawn behind anything that
            // overlaps it.
            this.tabTeeGeometry.Controls.Add(this.labelTeeBeam);
            this.tabTeeGeometry.Controls.Add(this.textBoxTeeLengthWelded);
            this.tabTeeGeometry.Controls.Add(this.labelTeeSupport);
            this.tabTeeGeometry.Controls.Add(this.groupBox4);
            this.tabTeeGeometry.Controls.Add(this.labelTeeVerticalEdge);
            this.tabTeeGeometry.Controls.Add(this.groupBox5);
            this.tabTeeGeometry.Controls.Add(this.labelTeeHorizontalEdge);
            this.tabTeeGeometry.Controls.Add(this.labelTeeBolted);
            this.tabTeeGeometry.Controls.Add(this.labelTeeEccentricityUnits);
            this.tabTeeGeometry.Controls.Add(this.labelTeeWelded);
            this.tabTeeGeometry.Controls.Add(this.textBoxTeeEccentricity);
            this.tabTeeGeometry.Controls.Add(this.labelTeeEccentricity);
            this.tabTeeGeometry.Controls.Add(this.labelTeeVerticalEdgeUnits);
            this.tabTeeGeometry.Controls.Add(this.textBoxTeeVerticalEdge);
            this.tabTeeGeometry.Controls.Add(this.labelTeeHorizontalEdgeUnits);
            this.tabTeeGeometry.Controls.Add(this.textBoxTeeHorizontalEdge);
            this.tabTeeGeometry.Controls.Add(this.labelTeeEdgeDistance);
            this.tabTeeGeometry.Controls.Add(this.labelTeeLengthWeldedUnits);
            this.tabTeeGeometry.Controls.Add(this.labelTeeLengthWelded);
            this.tabTeeGeometry.Controls.Add(this.labelTeeDesignation);
            // The button is parented to this page and placed at (255, 31) with a size of 104x23.
            // It therefore spans x = 255 to 359, above the designation label at (283, 69).
            this.tabTeeGeometry.Controls.Add(this.buttonTeeAISC);
            this.tabTeeGeometry.Location = new System.Drawing.Point(4, 25);
            this.tabTeeGeometry.Name = "tabTeeGeometry";
            this.tabTeeGeometry.Size = new System.Drawing.Size(392, 198);
            this.tabTeeGeometry.TabIndex = 6;
            this.tabTeeGeometry.Text = "Tee";
            // 
            // labelTeeBeam
            // 
            this.labelTeeBeam.AutoSize = true;
            // The row captions match the radio rows inside the two groups. The support group at y
            // = 31 plus the inner y of 12 gives 43, matching "At support". The beam group at y =
            // 57 plus 12 gives 69, matching this label.
            this.labelTeeBeam.Location = new System.Drawing.Point(44, 69);
            this.labelTeeBeam.Name = "labelTeeBeam";
            this.labelTeeBeam.Size = new System.Drawing.Size(46, 13);
            this.labelTeeBeam.TabIndex = 66;
            this.labelTeeBeam.Text = "At beam";
            // 
            // textBoxTeeLengthWelded
            // 
            this.textBoxTeeLengthWelded.Location = new System.Drawing.Point(197, 136);
            this.textBoxTeeLengthWelded.MaxLength = 6;
            this.textBoxTeeLengthWelded.Name = "textBoxTeeLengthWelded";
            this.textBoxTeeLengthWelded.Size = new System.Drawing.Size(62, 20);
            this.textBoxTeeLengthWelded.TabIndex = 79;
            this.textBoxTeeLengthWelded.Text = "8.5";
            this.textBoxTeeLengthWelded.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTeeLengthWelded.Enter += new System.EventHandler(this.textBoxTeeLengthWelded_Enter);
            this.textBoxTeeLengthWelded.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTeeLengthWelded_KeyPress);
            // The tee length box follows the same Enter, KeyPress and Leave trio as the plate
            // boxes, with handlers of its own.
            this.textBoxTeeLengthWelded.Leave += new System.EventHandler(this.textBoxTeeLengthWelded_Leave);
            // 
            // labelTeeSupport
            // 
            this.labelTeeSupport.AutoSize = true;
            this.labelTeeSupport.Location = new System.Drawing.Point(44, 43);
            this.labelTeeSupport.Name = "labelTeeSupport";
            this.labelTeeSupport.Size = new System.Drawing.Size(55, 13);
            this.labelTeeSupport.TabIndex = 65;
            this.labelTeeSupport.Text = "At support";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButtonTeeSupportWelded);
            this.groupBox4.Controls.Add(this.radioButtonTeeSupportBolted);
            this.groupBox4.Location = new System.Drawing.Point(117, 31);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(83, 30);
            this.groupBox4.TabIndex = 64;
            // Tab order between the two groups follows TabIndex: the beam group at 63 comes before
            // the support group at 64, even though the support row is drawn above it. The button
            // at 59 comes before both.
            this.groupBox4.TabStop = false;
            // 
            // radioButtonTeeSupportWelded
            // 
            this.radioButtonTeeSupportWelded.AutoSize = true;
            this.radioButtonTeeSupportWelded.Location = new System.Drawing.Point(57, 12);
            this.radioButtonTeeSupportWelded.Name = "radioButtonTeeSupportWelded";
            this.radioButtonTeeSupportWelded.Size = new System.Drawing.Size(14, 13);
            this.radioButtonTeeSupportWelded.TabIndex = 58;
            this.radioButtonTeeSupportWelded.UseVisualStyleBackColor = true;
            // 
            // radioButtonTeeSupportBolted
            // 
            this.radioButtonTeeSupportBolted.AutoSize = true;
            // Support bolted is the starting choice. It is checked before its handler is attached,
            // so this default calls no handler.
            this.radioButtonTeeSupportBolted.Checked = true;
            this.radioButtonTeeSupportBolted.Location = new System.Drawing.Point(12, 12);
            this.radioButtonTeeSupportBolted.Name = "radioButtonTeeSupportBolted";
            this.radioButtonTeeSupportBolted.Size = new System.Drawing.Size(14, 13);
            this.radioButtonTeeSupportBolted.TabIndex = 57;
            this.radioButtonTeeSupportBolted.TabStop = true;
            this.radioButtonTeeSupportBolted.UseVisualStyleBackColor = true;
            // Only the Bolted button of the support group is subscribed. Choosing Welded unchecks
            // Bolted, so this handler runs for both choices in that group.
            this.radioButtonTeeSupportBolted.CheckedChanged += new System.EventHandler(this.radioButtonTeeSupportBolted_CheckedChanged);
            // 
            // labelTeeVerticalEdge
            // 
            this.labelTeeVerticalEdge.AutoSize = true;
            this.labelTeeVerticalEdge.Location = new System.Drawing.Point(290, 136);
            this.labelTeeVerticalEdge.Name = "labelTeeVerticalEdge";
            this.labelTeeVerticalEdge.Size = new System.Drawing.Size(42, 13);
            this.labelTeeVerticalEdge.TabIndex = 91;
            this.labelTeeVerticalEdge.Text = "Vertical";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButtonTeeBeamWelded);
            // The beam group repeats the support group's layout, shifted 26 pixels down from y =
            // 31 to y = 57. Its buttons therefore share the same column positions.
            this.groupBox5.Controls.Add(this.radioButtonTeeBeamBolted);
            this.groupBox5.Location = new System.Drawing.Point(117, 57);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(83, 30);
            this.groupBox5.TabIndex = 63;
            this.groupBox5.TabStop = false;
            // 
            // radioButtonTeeBeamWelded
            // 
            this.radioButtonTeeBeamWelded.AutoSize = true;
            this.radioButtonTeeBeamWelded.Location = new System.Drawing.Point(57, 12);
            this.radioButtonTeeBeamWelded.Name = "radioButtonTeeBeamWelded";
            this.radioButtonTeeBeamWelded.Size = new System.Drawing.Size(14, 13);
            this.radioButtonTeeBeamWelded.TabIndex = 58;
            this.radioButtonTeeBeamWelded.UseVisualStyleBackColor = true;
            // 
            // radioButtonTeeBeamBolted
            // 
            this.radioButtonTeeBeamBolted.AutoSize = true;
            // Beam bolted is also the starting choice, so the tee page opens as bolted at both
            // support and beam.
            this.radioButtonTeeBeamBolted.Checked = true;
            this.radioButtonTeeBeamBolted.Location = new System.Drawing.Point(12, 12);
            this.radioButtonTeeBeamBolted.Name = "radioButtonTeeBeamBolted";
            this.radioButtonTeeBeamBolted.Size = new System.Drawing.Size(14, 13);
            this.radioButtonTeeBeamBolted.TabIndex = 57;
            this.radioButtonTeeBeamBolted.TabStop = true;
            this.radioButtonTeeBeamBolted.UseVisualStyleBackColor = true;
            // This handler is separate from the support handler, so a change at one end does not
            // call the other end's handler.
            this.radioButtonTeeBeamBolted.CheckedChanged += new System.EventHandler(this.radioButtonTeeBeamBolted_CheckedChanged);
            // 
            // labelTeeHorizontalEdge
            // 
            this.labelTeeHorizontalEdge.AutoSize = true;
            this.labelTeeHorizontalEdge.Location = new System.Drawing.Point(176, 136);
            this.labelTeeHorizontalEdge.Name = "labelTeeHorizontalEdge";
            this.labelTeeHorizontalEdge.Size = new System.Drawing.Size(54, 13);
            this.labelTeeHorizontalEdge.TabIndex = 90;
            this.labelTeeHorizontalEdge.Text = "Horizontal";
            // 
            // labelTeeBolted
            // 
            this.labelTeeBolted.AutoSize = true;
            // The Bolted caption spans x = 116 to 153 and covers the buttons at 117 + 12 = 129.
            // The Welded caption at 158 to 202 covers 117 + 57 = 174. One pair of headers serves
            // both radio rows.
            this.labelTeeBolted.Location = new System.Drawing.Point(116, 20);
            this.labelTeeBolted.Name = "labelTeeBolted";
            this.labelTeeBolted.Size = new System.Drawing.Size(37, 13);
            this.labelTeeBolted.TabIndex = 62;
            this.labelTeeBolted.Text = "Bolted";
            // 
            // labelTeeEccentricityUnits
            // 
            this.labelTeeEccentricityUnits.AutoSize = true;
            this.labelTeeEccentricityUnits.Location = new System.Drawing.Point(265, 113);
            this.labelTeeEccentricityUnits.Name = "labelTeeEccentricityUnits";
            this.labelTeeEccentricityUnits.Size = new System.Drawing.Size(15, 13);
            this.labelTeeEccentricityUnits.TabIndex = 89;
            this.labelTeeEccentricityUnits.Text = "in";
            // 
            // labelTeeWelded
            // 
            this.labelTeeWelded.AutoSize = true;
            this.labelTeeWelded.Location = new System.Drawing.Point(158, 20);
            this.labelTeeWelded.Name = "labelTeeWelded";
            this.labelTeeWelded.Size = new System.Drawing.Size(44, 13);
            this.labelTeeWelded.TabIndex = 61;
            this.labelTeeWelded.Text = "Welded";
            // 
            // textBoxTeeEccentricity
            // 
            this.textBoxTeeEccentricity.Location = new System.Drawing.Point(197, 110);
            this.textBoxTeeEccentricity.MaxLength = 6;
            this.textBoxTeeEccentricity.Name = "textBoxTeeEccentricity";
            this.textBoxTeeEccentricity.Size = new System.Drawing.Size(62, 20);
            this.textBoxTeeEccentricity.TabIndex = 87;
            // The default is "1.5", which is the same text as the plate eccentricity default. The
            // two boxes are separate controls and do not share a value.
            this.textBoxTeeEccentricity.Text = "1.5";
            this.textBoxTeeEccentricity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTeeEccentricity.Enter += new System.EventHandler(this.textBoxTeeEccentricity_Enter);
            this.textBoxTeeEccentricity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTeeEccentricity_KeyPress);
            this.textBoxTeeEccentricity.Leave += new System.EventHandler(this.textBoxTeeEccentricity_Leave);
            // 
            // labelTeeEccentricity
            // 
            this.labelTeeEccentricity.AutoSize = true;
            this.labelTeeEccentricity.Location = new System.Drawing.Point(44, 113);
            this.labelTeeEccentricity.Name = "labelTeeEccentricity";
            this.labelTeeEccentricity.Size = new System.Drawing.Size(120, 13);
            this.labelTeeEccentricity.TabIndex = 88;
            this.labelTeeEccentricity.Text = "Eccentricity to Beam CL";
            // 
            // labelTeeVerticalEdgeUnits
            // 
            this.labelTeeVerticalEdgeUnits.AutoSize = true;
            this.labelTeeVerticalEdgeUnits.Location = new System.Drawing.Point(348, 155);
            this.labelTeeVerticalEdgeUnits.Name = "labelTeeVerticalEdgeUnits";
            this.labelTeeVerticalEdgeUnits.Size = new System.Drawing.Size(15, 13);
            this.labelTeeVerticalEdgeUnits.TabIndex = 86;
            this.labelTeeVerticalEdgeUnits.Text = "in";
            // 
            // textBoxTeeVerticalEdge
            // 
            this.textBoxTeeVerticalEdge.Location = new System.Drawing.Point(280, 152);
            this.textBoxTeeVerticalEdge.MaxLength = 6;
            this.textBoxTeeVerticalEdge.Name = "textBoxTeeVerticalEdge";
            this.textBoxTeeVerticalEdge.Size = new System.Drawing.Size(62, 20);
            this.textBoxTeeVerticalEdge.TabIndex = 85;
            // Both tee edge distance boxes default to "1.50". The vertical box at x = 280 has its
            // units label at 280 + 62 + 6 = 348.
            this.textBoxTeeVerticalEdge.Text = "1.50";
            this.textBoxTeeVerticalEdge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTeeVerticalEdge.Enter += new System.EventHandler(this.textBoxTeeVerticalEdge_Enter);
            this.textBoxTeeVerticalEdge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTeeVerticalEdge_KeyPress);
            this.textBoxTeeVerticalEdge.Leave += new System.EventHandler(this.textBoxTeeVerticalEdge_Leave);
            // 
            // labelTeeHorizontalEdgeUnits
            // 
            this.labelTeeHorizontalEdgeUnits.AutoSize = true;
            this.labelTeeHorizontalEdgeUnits.Location = new System.Drawing.Point(239, 155);
            this.labelTeeHorizontalEdgeUnits.Name = "labelTeeHorizontalEdgeUnits";
            this.labelTeeHorizontalEdgeUnits.Size = new System.Drawing.Size(15, 13);
            this.labelTeeHorizontalEdgeUnits.TabIndex = 84;
            this.labelTeeHorizontalEdgeUnits.Text = "in";
            // 
            // textBoxTeeHorizontalEdge
            // 
            this.textBoxTeeHorizontalEdge.Location = new System.Drawing.Point(171, 152);
            this.textBoxTeeHorizontalEdge.MaxLength = 6;
            this.textBoxTeeHorizontalEdge.Name = "textBoxTeeHorizontalEdge";
            this.textBoxTeeHorizontalEdge.Size = new System.Drawing.Size(62, 20);
            this.textBoxTeeHorizontalEdge.TabIndex = 82;
            this.textBoxTeeHorizontalEdge.Text = "1.50";
            this.textBoxTeeHorizontalEdge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTeeHorizontalEdge.Enter += new System.EventHandler(this.textBoxTeeHorizontalEdge_Enter);
            this.textBoxTeeHorizontalEdge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTeeHorizontalEdge_KeyPress);
            this.textBoxTeeHorizontalEdge.Leave += new System.EventHandler(this.textBoxTeeHorizontalEdge_Leave);
            // 
            // labelTeeEdgeDistance
            // 
            this.labelTeeEdgeDistance.AutoSize = true;
            this.labelTeeEdgeDistance.Location = new System.Drawing.Point(44, 155);
            this.labelTeeEdgeDistance.Name = "labelTeeEdgeDistance";
            this.labelTeeEdgeDistance.Size = new System.Drawing.Size(98, 13);
            this.labelTeeEdgeDistance.TabIndex = 83;
            this.labelTeeEdgeDistance.Text = "Bolt Edge Distance";
            // 
            // labelTeeLengthWeldedUnits
            // 
            this.labelTeeLengthWeldedUnits.AutoSize = true;
            this.labelTeeLengthWeldedUnits.Location = new System.Drawing.Point(265, 139);
            this.labelTeeLengthWeldedUnits.Name = "labelTeeLengthWeldedUnits";
            this.labelTeeLengthWeldedUnits.Size = new System.Drawing.Size(15, 13);
            this.labelTeeLengthWeldedUnits.TabIndex = 81;
            this.labelTeeLengthWeldedUnits.Text = "in";
            // 
            // labelTeeLengthWelded
            // 
            this.labelTeeLengthWelded.AutoSize = true;
            this.labelTeeLengthWelded.Location = new System.Drawing.Point(44, 139);
            this.labelTeeLengthWelded.Name = "labelTeeLengthWelded";
            this.labelTeeLengthWelded.Size = new System.Drawing.Size(74, 13);
            this.labelTeeLengthWelded.TabIndex = 80;
            this.labelTeeLengthWelded.Text = "Tee Length  L";
            // 
            // labelTeeDesignation
            // 
            this.labelTeeDesignation.AutoSize = true;
            // "WT5x27" is only the starting text of a label, so it cannot be edited directly. It
            // sits under the Steel Database button.
            this.labelTeeDesignation.Location = new System.Drawing.Point(283, 69);
            this.labelTeeDesignation.Name = "labelTeeDesignation";
            this.labelTeeDesignation.Size = new System.Drawing.Size(48, 13);
            this.labelTeeDesignation.TabIndex = 60;
            this.labelTeeDesignation.Text = "WT5x27";
            // 
            // buttonTeeAISC
            // 
            this.buttonTeeAISC.BackColor = System.Drawing.Color.White;
            this.buttonTeeAISC.ForeColor = System.Drawing.Color.Green;
            this.buttonTeeAISC.Location = new System.Drawing.Point(255, 31);
            this.buttonTeeAISC.Name = "buttonTeeAISC";
            this.buttonTeeAISC.Size = new System.Drawing.Size(104, 23);
            this.buttonTeeAISC.TabIndex = 59;
            this.buttonTeeAISC.Text = "Steel Database";
            this.buttonTeeAISC.UseVisualStyleBackColor = false;
            // The Click handler runs once per activation, whether by mouse, Enter or Space while
            // the button has focus.
            this.buttonTeeAISC.Click += new System.EventHandler(this.buttonTeeAISC_Click);
            // 
            // tabBoltsGeometry
            // 
            this.tabBoltsGeometry.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabBoltsGeometry.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The bolts page holds one counter and one spacing entry. The counter is added first,
            // so it is frontmost on this page.
            this.tabBoltsGeometry.Controls.Add(this.numericUpDownBoltRows);
            this.tabBoltsGeometry.Controls.Add(this.labelBoltRows);
            this.tabBoltsGeometry.Controls.Add(this.labelBoltSpacingUnits);
            this.tabBoltsGeometry.Controls.Add(this.textBoxBoltSpacing);
            this.tabBoltsGeometry.Controls.Add(this.labelBoltSpacing);
            this.tabBoltsGeometry.Location = new System.Drawing.Point(4, 25);
            this.tabBoltsGeometry.Name = "tabBoltsGeometry";
            this.tabBoltsGeometry.Size = new System.Drawing.Size(392, 198);
            this.tabBoltsGeometry.TabIndex = 2;
            this.tabBoltsGeometry.Text = "Bolts";
            // 
            // numericUpDownBoltRows
            // 
            this.numericUpDownBoltRows.Location = new System.Drawing.Point(181, 38);
            // The decimal(int[]) constructor takes four ints: the low, middle and high 32 bits of
            // the integer part, then a flags word that carries the scale and sign. {12, 0, 0, 0}
            // is therefore exactly 12. The same form gives a minimum of 2 and a start of 3.
            this.numericUpDownBoltRows.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // Together the two limits keep the row count between 2 and 12. The up arrow stops at
            // 12, the down arrow stops at 2, and typed values are clamped into that range when
            // committed.
            this.numericUpDownBoltRows.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownBoltRows.Name = "numericUpDownBoltRows";
            this.numericUpDownBoltRows.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownBoltRows.TabIndex = 54;
            this.numericUpDownBoltRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Maximum and Minimum are set before Value. Assigning a Value outside the current
            // range throws ArgumentOutOfRangeException, so a starting value such as 15 would need
            // Maximum raised first. Here 3 is already within 2 to 12.
            this.numericUpDownBoltRows.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // ValueChanged is attached after Value is set, so the starting 3 does not call the
            // handler. It runs on each later change, including arrow clicks and committed typing.
            this.numericUpDownBoltRows.ValueChanged += new System.EventHandler(this.numericUpDownBoltRows_ValueChanged);
            // 
            // labelBoltRows
            // 
            this.labelBoltRows.AutoSize = true;
            this.labelBoltRows.Location = new System.Drawing.Point(64, 40);
            this.labelBoltRows.Name = "labelBoltRows";
            this.labelBoltRows.Size = new System.Drawing.Size(77, 13);
            this.labelBoltRows.TabIndex = 53;
            this.labelBoltRows.Text = "# of Bolt Rows";
            // 
            // labelBoltSpacingUnits
            // 
            this.labelBoltSpacingUnits.AutoSize = true;
            this.labelBoltSpacingUnits.Location = new System.Drawing.Point(249, 67);
            this.labelBoltSpacingUnits.Name = "labelBoltSpacingUnits";
            this.labelBoltSpacingUnits.Size = new System.Drawing.Size(15, 13);
            this.labelBoltSpacingUnits.TabIndex = 52;
            this.labelBoltSpacingUnits.Text = "in";
            // 
            // textBoxBoltSpacing
            // 
            this.textBoxBoltSpacing.Location = new System.Drawing.Point(181, 64);
            this.textBoxBoltSpacing.MaxLength = 6;
            this.textBoxBoltSpacing.Name = "textBoxBoltSpacing";
            this.textBoxBoltSpacing.Size = new System.Drawing.Size(62, 20);
            this.textBoxBoltSpacing.TabIndex = 50;
            this.textBoxBoltSpacing.Text = "3.0";
            this.textBoxBoltSpacing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBoltSpacing.Enter += new System.EventHandler(this.textBoxBoltSpacing_Enter);
            this.textBoxBoltSpacing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBoltSpacing_KeyPress);
            this.textBoxBoltSpacing.Leave += new System.EventHandler(this.textBoxBoltSpacing_Leave);
            // 
            // labelBoltSpacing
            // 
            this.labelBoltSpacing.AutoSize = true;
            this.labelBoltSpacing.Location = new System.Drawing.Point(64, 67);
            this.labelBoltSpacing.Name = "labelBoltSpacing";
            this.labelBoltSpacing.Size = new System.Drawing.Size(78, 13);
            this.labelBoltSpacing.TabIndex = 51;
            this.labelBoltSpacing.Text = "Bolt Spacing  s";
            // 
            // tabWeldGeometry
            // 
            this.tabWeldGeometry.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabWeldGeometry.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The beam group spans y = 17 to 99 and the support group spans y = 111 to 173. Both
            // fit inside the 198-pixel page with a 12-pixel gap between them.
            this.tabWeldGeometry.Controls.Add(this.groupBoxBeamWeld);
            this.tabWeldGeometry.Controls.Add(this.groupBoxSupportWeld);
            this.tabWeldGeometry.Location = new System.Drawing.Point(4, 25);
            this.tabWeldGeometry.Name = "tabWeldGeometry";
            this.tabWeldGeometry.Size = new System.Drawing.Size(392, 198);
            this.tabWeldGeometry.TabIndex = 3;
            this.tabWeldGeometry.Text = "Weld";
            // 
            // groupBoxBeamWeld
            // 
            this.groupBoxBeamWeld.Controls.Add(this.labelBeamWeldLengthTop);
            this.groupBoxBeamWeld.Controls.Add(this.textBoxBeamWeldLengthTop);
            this.groupBoxBeamWeld.Controls.Add(this.labelBeamWeldLengthTopUnits);
            this.groupBoxBeamWeld.Controls.Add(this.labelBeamWeldLengthBotUnits);
            this.groupBoxBeamWeld.Controls.Add(this.labelBeamWeldLengthBot);
            this.groupBoxBeamWeld.Controls.Add(this.textBoxBeamWeldLengthBot);
            this.groupBoxBeamWeld.Location = new System.Drawing.Point(56, 17);
            this.groupBoxBeamWeld.Name = "groupBoxBeamWeld";
            this.groupBoxBeamWeld.Size = new System.Drawing.Size(293, 82);
            this.groupBoxBeamWeld.TabIndex = 65;
            this.groupBoxBeamWeld.TabStop = false;
            // Unlike the radio groups, these group boxes carry their caption in Text, which is
            // drawn on the group's top border.
            this.groupBoxBeamWeld.Text = "At Beam";
            // 
            // labelBeamWeldLengthTop
            // 
            this.labelBeamWeldLengthTop.AutoSize = true;
            this.labelBeamWeldLengthTop.Location = new System.Drawing.Point(35, 26);
            this.labelBeamWeldLengthTop.Name = "labelBeamWeldLengthTop";
            this.labelBeamWeldLengthTop.Size = new System.Drawing.Size(102, 13);
            this.labelBeamWeldLengthTop.TabIndex = 54;
            this.labelBeamWeldLengthTop.Text = "Weld Length Top  a";
            // 
            // textBoxBeamWeldLengthTop
            // 
            this.textBoxBeamWeldLengthTop.Location = new System.Drawing.Point(172, 23);
            this.textBoxBeamWeldLengthTop.MaxLength = 6;
            this.textBoxBeamWeldLengthTop.Name = "textBoxBeamWeldLengthTop";
            this.textBoxBeamWeldLengthTop.Size = new System.Drawing.Size(62, 20);
            this.textBoxBeamWeldLengthTop.TabIndex = 53;
            // The top weld length defaults to "3.0", the same as the bottom weld below it.
            this.textBoxBeamWeldLengthTop.Text = "3.0";
            this.textBoxBeamWeldLengthTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBeamWeldLengthTop.Enter += new System.EventHandler(this.textBoxBeamWeldLengthTop_Enter);
            this.textBoxBeamWeldLengthTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBeamWeldLengthTop_KeyPress);
            this.textBoxBeamWeldLengthTop.Leave += new System.EventHandler(this.textBoxBeamWeldLengthTop_Leave);
            // 
            // labelBeamWeldLengthTopUnits
            // 
            this.labelBeamWeldLengthTopUnits.AutoSize = true;
            this.labelBeamWeldLengthTopUnits.Location = new System.Drawing.Point(240, 26);
            this.labelBeamWeldLengthTopUnits.Name = "labelBeamWeldLengthTopUnits";
            this.labelBeamWeldLengthTopUnits.Size = new System.Drawing.Size(15, 13);
            this.labelBeamWeldLengthTopUnits.TabIndex = 55;
            this.labelBeamWeldLengthTopUnits.Text = "in";
            // 
            // labelBeamWeldLengthBotUnits
            // 
            this.labelBeamWeldLengthBotUnits.AutoSize = true;
            this.labelBeamWeldLengthBotUnits.Location = new System.Drawing.Point(240, 52);
            this.labelBeamWeldLengthBotUnits.Name = "labelBeamWeldLengthBotUnits";
            this.labelBeamWeldLengthBotUnits.Size = new System.Drawing.Size(15, 13);
            this.labelBeamWeldLengthBotUnits.TabIndex = 58;
            this.labelBeamWeldLengthBotUnits.Text = "in";
            // 
            // labelBeamWeldLengthBot
            // 
            this.labelBeamWeldLengthBot.AutoSize = true;
            this.labelBeamWeldLengthBot.Location = new System.Drawing.Point(35, 52);
            this.labelBeamWeldLengthBot.Name = "labelBeamWeldLengthBot";
            this.labelBeamWeldLengthBot.Size = new System.Drawing.Size(116, 13);
            this.labelBeamWeldLengthBot.TabIndex = 57;
            this.labelBeamWeldLengthBot.Text = "Weld Length Bottom  b";
            // 
            // textBoxBeamWeldLengthBot
            // 
            this.textBoxBeamWeldLengthBot.Location = new System.Drawing.Point(172, 49);
            this.textBoxBeamWeldLengthBot.MaxLength = 6;
            this.textBoxBeamWeldLengthBot.Name = "textBoxBeamWeldLengthBot";
            this.textBoxBeamWeldLengthBot.Size = new System.Drawing.Size(62, 20);
            this.textBoxBeamWeldLengthBot.TabIndex = 56;
            // The bottom weld length defaults to "3.0". It keeps its own Enter, KeyPress and Leave
            // handlers, separate from those of the top box.
            this.textBoxBeamWeldLengthBot.Text = "3.0";
            this.textBoxBeamWeldLengthBot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBeamWeldLengthBot.Enter += new System.EventHandler(this.textBoxBeamWeldLengthBot_Enter);
            this.textBoxBeamWeldLengthBot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBeamWeldLengthBot_KeyPress);
            this.textBoxBeamWeldLengthBot.Leave += new System.EventHandler(this.textBoxBeamWeldLengthBot_Leave);
            // 
            // groupBoxSupportWeld
            // 
            this.groupBoxSupportWeld.Controls.Add(this.labelSupportWeldLengthBot);
            this.groupBoxSupportWeld.Controls.Add(this.textBoxSupportWeldLengthBot);
            this.groupBoxSupportWeld.Controls.Add(this.labelSupportWeldLengthBotUnits);
            this.groupBoxSupportWeld.Location = new System.Drawing.Point(56, 111);
            this.groupBoxSupportWeld.Name = "groupBoxSupportWeld";
            this.groupBoxSupportWeld.Size = new System.Drawing.Size(293, 62);
            this.groupBoxSupportWeld.TabIndex = 64;
            this.groupBoxSupportWeld.TabStop = false;
            this.groupBoxSupportWeld.Text = "At Support";
            // 
            // labelSupportWeldLengthBot
            // 
            this.labelSupportWeldLengthBot.AutoSize = true;
            this.labelSupportWeldLengthBot.Location = new System.Drawing.Point(35, 28);
            this.labelSupportWeldLengthBot.Name = "labelSupportWeldLengthBot";
            this.labelSupportWeldLengthBot.Size = new System.Drawing.Size(116, 13);
            this.labelSupportWeldLengthBot.TabIndex = 61;
            this.labelSupportWeldLengthBot.Text = "Weld Length Bottom  k";
            // 
            // textBoxSupportWeldLengthBot
            // 
            this.textBoxSupportWeldLengthBot.Location = new System.Drawing.Point(172, 25);
            this.textBoxSupportWeldLengthBot.MaxLength = 6;
            this.textBoxSupportWeldLengthBot.Name = "textBoxSupportWeldLengthBot";
            this.textBoxSupportWeldLengthBot.Size = new System.Drawing.Size(62, 20);
            this.textBoxSupportWeldLengthBot.TabIndex = 60;
            // The support weld length defaults to "2.0". Its group has a single entry row, which
            // is why it is 62 pixels tall instead of 82.
            this.textBoxSupportWeldLengthBot.Text = "2.0";
            this.textBoxSupportWeldLengthBot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxSupportWeldLengthBot.Enter += new System.EventHandler(this.textBoxSupportWeldLengthBot_Enter);
            this.textBoxSupportWeldLengthBot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSupportWeldLengthBot_KeyPress);
            this.textBoxSupportWeldLengthBot.Leave += new System.EventHandler(this.textBoxSupportWeldLengthBot_Leave);
            // 
            // labelSupportWeldLengthBotUnits
            // 
            this.labelSupportWeldLengthBotUnits.AutoSize = true;
            this.labelSupportWeldLengthBotUnits.Location = new System.Drawing.Point(240, 28);
            this.labelSupportWeldLengthBotUnits.Name = "labelSupportWeldLengthBotUnits";
            this.labelSupportWeldLengthBotUnits.Size = new System.Drawing.Size(15, 13);
            this.labelSupportWeldLengthBotUnits.TabIndex = 62;
            this.labelSupportWeldLengthBotUnits.Text = "in";
            // 
            // tabMaterials
            // 
            this.tabMaterials.BackColor = System.Drawing.Color.WhiteSmoke;
            // FixedSingle draws a flat one-pixel border, unlike the Fixed3D frame on the geometry
            // pages. At 601x621 this page is much larger, because it holds the whole materials
            // panel.
            this.tabMaterials.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabMaterials.Controls.Add(this.panelMaterials);
            this.tabMaterials.Location = new System.Drawing.Point(4, 25);
            this.tabMaterials.Name = "tabMaterials";
            // Padding affects only children laid out by Dock. panelMaterials is placed at an
            // absolute Location, so this padding does not move it.
            this.tabMaterials.Padding = new System.Windows.Forms.Padding(3);
            this.tabMaterials.Size = new System.Drawing.Size(601, 621);
            this.tabMaterials.TabIndex = 1;
            this.tabMaterials.Text = "Materials";
            // 
            // panelMaterials
            // 
            this.panelMaterials.BackColor = System.Drawing.Color.Transparent;
            // Twenty-six picture boxes are added before the tab control. Fourteen occupy a left
            // slot and twelve a right slot, and within each slot they share one rectangle. If
            // several in the same slot were visible at once, the one added earlier would be drawn
            // over the later ones.
            this.panelMaterials.Controls.Add(this.pictureBoxTeeWeldedWeldedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxTeeWeldedBoltedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxTeeBoltedWeldedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxTeeBoltedBoltedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxUncopedPlateWeldedWeldedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxUncopedPlateWeldedBoltedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxCopedPlateWeldedWeldedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxCopedPlateWeldedBoltedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxPlateWeldedBoltedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxPlateWeldedWeldedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxSingleAngleBoltedBoltedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxSingleAngleBoltedWeldedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxSingleAngleWeldedBoltedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxSingleAngleWeldedWeldedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxDoubleAngleWeldedBoltedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxDoubleAngleWeldedWeldedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxCopedWeldedWeldedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxUncopedWeldedWeldedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxCopedWeldedBoltedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxDoubleAngleBoltedWeldedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxDoubleAngleBoltedBoltedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxUncopedBoltedBoltedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxUncopedBoltedWeldedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxUncopedWeldedBoltedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxCopedBoltedBoltedMaterials);
            this.panelMaterials.Controls.Add(this.pictureBoxCopedBoltedWeldedMaterials);
            this.panelMaterials.Controls.Add(this.tabControlMaterials);
            this.panelMaterials.Location = new System.Drawing.Point(47, 18);
            this.panelMaterials.Name = "panelMaterials";
            this.panelMaterials.Size = new System.Drawing.Size(497, 594);
            this.panelMaterials.TabIndex = 0;
            // The Paint handler runs on every repaint of the panel, for example when it is
            // uncovered or invalidated, not just once.
            this.panelMaterials.Paint += new System.Windows.Forms.PaintEventHandler(this.panelMaterials_Paint);
            // 
            // pictureBoxTeeWeldedWeldedMaterials
            // 
            this.pictureBoxTeeWeldedWeldedMaterials.Image = global::Connections.Properties.Resources.tee_welded_welded_materials;
            // Left-slot images sit at (0, 313) and are 220x200, so they fill x = 0 to 220 and y =
            // 313 to 513 within the 497x594 panel.
            this.pictureBoxTeeWeldedWeldedMaterials.Location = new System.Drawing.Point(0, 313);
            this.pictureBoxTeeWeldedWeldedMaterials.Name = "pictureBoxTeeWeldedWeldedMaterials";
            this.pictureBoxTeeWeldedWeldedMaterials.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxTeeWeldedWeldedMaterials.TabIndex = 43;
            this.pictureBoxTeeWeldedWeldedMaterials.TabStop = false;
            // 
            // pictureBoxTeeWeldedBoltedMaterials
            // 
            this.pictureBoxTeeWeldedBoltedMaterials.Image = global::Connections.Properties.Resources.tee_welded_bolted_materials;
            this.pictureBoxTeeWeldedBoltedMaterials.Location = new System.Drawing.Point(0, 313);
            this.pictureBoxTeeWeldedBoltedMaterials.Name = "pictureBoxTeeWeldedBoltedMaterials";
            this.pictureBoxTeeWeldedBoltedMaterials.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxTeeWeldedBoltedMaterials.TabIndex = 42;
            this.pictureBoxTeeWeldedBoltedMaterials.TabStop = false;
            // 
            // pictureBoxTeeBoltedWeldedMaterials
            // 
            this.pictureBoxTeeBoltedWeldedMaterials.Image = global::Connections.Properties.Resources.tee_bolted_welded_materials;
            this.pictureBoxTeeBoltedWeldedMaterials.Location = new System.Drawing.Point(0, 313);
            this.pictureBoxTeeBoltedWeldedMaterials.Name = "pictureBoxTeeBoltedWeldedMaterials";
            this.pictureBoxTeeBoltedWeldedMaterials.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxTeeBoltedWeldedMaterials.TabIndex = 41;
            this.pictureBoxTeeBoltedWeldedMaterials.TabStop = false;
            // 
            // pictureBoxTeeBoltedBoltedMaterials
            // 
            this.pictureBoxTeeBoltedBoltedMaterials.Image = global::Connections.Properties.Resources.tee_bolted_bolted_materials;
            this.pictureBoxTeeBoltedBoltedMaterials.Location = new System.Drawing.Point(0, 313);
            this.pictureBoxTeeBoltedBoltedMaterials.Name = "pictureBoxTeeBoltedBoltedMaterials";
            this.pictureBoxTeeBoltedBoltedMaterials.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxTeeBoltedBoltedMaterials.TabIndex = 40;
            this.pictureBoxTeeBoltedBoltedMaterials.TabStop = false;
            // 
            // pictureBoxUncopedPlateWeldedWeldedMaterials
            // 
            this.pictureBoxUncopedPlateWeldedWeldedMaterials.Image = global::Connections.Properties.Resources.plate_uncoped_welded_welded_materials;
            // Right-slot images sit at (248, 313) and are 230x200, so they fill x = 248 to 478.
            // That leaves a 28-pixel gap after the left slot, which ends at 220.
            this.pictureBoxUncopedPlateWeldedWeldedMaterials.Location = new System.Drawing.Point(248, 313);
            this.pictureBoxUncopedPlateWeldedWeldedMaterials.Name = "pictureBoxUncopedPlateWeldedWeldedMaterials";
            this.pictureBoxUncopedPlateWeldedWeldedMaterials.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxUncopedPlateWeldedWeldedMaterials.TabIndex = 39;
            this.pictureBoxUncopedPlateWeldedWeldedMaterials.TabStop = false;
            // 
            // pictureBoxUncopedPlateWeldedBoltedMaterials
            // 
            this.pictureBoxUncopedPlateWeldedBoltedMaterials.Image = global::Connections.Properties.Resources.plate_uncoped_welded_bolted_materials;
            this.pictureBoxUncopedPlateWeldedBoltedMaterials.Location = new System.Drawing.Point(248, 313);
            this.pictureBoxUncopedPlateWeldedBoltedMaterials.Name = "pictureBoxUncopedPlateWeldedBoltedMaterials";
            this.pictureBoxUncopedPlateWeldedBoltedMaterials.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxUncopedPlateWeldedBoltedMaterials.TabIndex = 38;
            this.pictureBoxUncopedPlateWeldedBoltedMaterials.TabStop = false;
            // 
            // pictureBoxCopedPlateWeldedWeldedMaterials
            // 
            this.pictureBoxCopedPlateWeldedWeldedMaterials.Image = global::Connections.Properties.Resources.plate_coped_welded_welded_materials;
            this.pictureBoxCopedPlateWeldedWeldedMaterials.Location = new System.Drawing.Point(248, 313);
            this.pictureBoxCopedPlateWeldedWeldedMaterials.Name = "pictureBoxCopedPlateWeldedWeldedMaterials";
            this.pictureBoxCopedPlateWeldedWeldedMaterials.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxCopedPlateWeldedWeldedMaterials.TabIndex = 37;
            this.pictureBoxCopedPlateWeldedWeldedMaterials.TabStop = false;
            // 
            // pictureBoxCopedPlateWeldedBoltedMaterials
            // 
            this.pictureBoxCopedPlateWeldedBoltedMaterials.Image = global::Connections.Properties.Resources.plate_coped_welded_bolted_materials;
            this.pictureBoxCopedPlateWeldedBoltedMaterials.Location = new System.Drawing.Point(248, 313);
            this.pictureBoxCopedPlateWeldedBoltedMaterials.Name = "pictureBoxCopedPlateWeldedBoltedMaterials";
            this.pictureBoxCopedPlateWeldedBoltedMaterials.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxCopedPlateWeldedBoltedMaterials.TabIndex = 36;
            this.pictureBoxCopedPlateWeldedBoltedMaterials.TabStop = false;
            // 
            // pictureBoxPlateWeldedBoltedMaterials
            // 
            this.pictureBoxPlateWeldedBoltedMaterials.Image = global::Connections.Properties.Resources.single_plate_welded_bolted_materials;
            this.pictureBoxPlateWeldedBoltedMaterials.Location = new System.Drawing.Point(0, 313);
            this.pictureBoxPlateWeldedBoltedMaterials.Name = "pictureBoxPlateWeldedBoltedMaterials";
            this.pictureBoxPlateWeldedBoltedMaterials.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxPlateWeldedBoltedMaterials.TabIndex = 35;
            this.pictureBoxPlateWeldedBoltedMaterials.TabStop = false;
            // 
            // pictureBoxPlateWeldedWeldedMaterials
            // 
            this.pictureBoxPlateWeldedWeldedMaterials.Image = global::Connections.Properties.Resources.single_plate_welded_welded_materials;
            this.pictureBoxPlateWeldedWeldedMaterials.Location = new System.Drawing.Point(0, 313);
            this.pictureBoxPlateWeldedWeldedMaterials.Name = "pictureBoxPlateWeldedWeldedMaterials";
            this.pictureBoxPlateWeldedWeldedMaterials.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxPlateWeldedWeldedMaterials.TabIndex = 34;
            this.pictureBoxPlateWeldedWeldedMaterials.TabStop = false;
            // 
            // pictureBoxSingleAngleBoltedBoltedMaterials
            // 
            this.pictureBoxSingleAngleBoltedBoltedMaterials.Image = global::Connections.Properties.Resources.single_angle_bolted_bolted_materials;
            this.pictureBoxSingleAngleBoltedBoltedMaterials.Location = new System.Drawing.Point(0, 313);
            this.pictureBoxSingleAngleBoltedBoltedMaterials.Name = "pictureBoxSingleAngleBoltedBoltedMaterials";
            this.pictureBoxSingleAngleBoltedBoltedMaterials.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxSingleAngleBoltedBoltedMaterials.TabIndex = 33;
            this.pictureBoxSingleAngleBoltedBoltedMaterials.TabStop = false;
            // 
            // pictureBoxSingleAngleBoltedWeldedMaterials
            // 
            this.pictureBoxSingleAngleBoltedWeldedMaterials.Image = global::Connections.Properties.Resources.single_angle_bolted_welded_materials;
            this.pictureBoxSingleAngleBoltedWeldedMaterials.Location = new System.Drawing.Point(0, 313);
            this.pictureBoxSingleAngleBoltedWeldedMaterials.Name = "pictureBoxSingleAngleBoltedWeldedMaterials";
            this.pictureBoxSingleAngleBoltedWeldedMaterials.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxSingleAngleBoltedWeldedMaterials.TabIndex = 32;
            this.pictureBoxSingleAngleBoltedWeldedMaterials.TabStop = false;
            // 
            // pictureBoxSingleAngleWeldedBoltedMaterials
            // 
            this.pictureBoxSingleAngleWeldedBoltedMaterials.Image = global::Connections.Properties.Resources.single_angle_welded_bolted_materials;
            this.pictureBoxSingleAngleWeldedBoltedMaterials.Location = new System.Drawing.Point(0, 313);
            this.pictureBoxSingleAngleWeldedBoltedMaterials.Name = "pictureBoxSingleAngleWeldedBoltedMaterials";
            this.pictureBoxSingleAngleWeldedBoltedMaterials.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxSingleAngleWeldedBoltedMaterials.TabIndex = 31;
            this.pictureBoxSingleAngleWeldedBoltedMaterials.TabStop = false;
            // 
            // pictureBoxSingleAngleWeldedWeldedMaterials
            // 
            this.pictureBoxSingleAngleWeldedWeldedMaterials.Image = global::Connections.Properties.Resources.single_angle_welded_welded_materials;
            this.pictureBoxSingleAngleWeldedWeldedMaterials.Location = new System.Drawing.Point(0, 313);
            this.pictureBoxSingleAngleWeldedWeldedMaterials.Name = "pictureBoxSingleAngleWeldedWeldedMaterials";
            this.pictureBoxSingleAngleWeldedWeldedMaterials.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxSingleAngleWeldedWeldedMaterials.TabIndex = 30;
            this.pictureBoxSingleAngleWeldedWeldedMaterials.TabStop = false;
            // 
            // pictureBoxDoubleAngleWeldedBoltedMaterials
            // 
            this.pictureBoxDoubleAngleWeldedBoltedMaterials.Image = global::Connections.Properties.Resources.double_angle_welded_bolted_materials;
            this.pictureBoxDoubleAngleWeldedBoltedMaterials.Location = new System.Drawing.Point(0, 313);
            this.pictureBoxDoubleAngleWeldedBoltedMaterials.Name = "pictureBoxDoubleAngleWeldedBoltedMaterials";
            this.pictureBoxDoubleAngleWeldedBoltedMaterials.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxDoubleAngleWeldedBoltedMaterials.TabIndex = 29;
            this.pictureBoxDoubleAngleWeldedBoltedMaterials.TabStop = false;
            // 
            // pictureBoxDoubleAngleWeldedWeldedMaterials
            // 
            this.pictureBoxDoubleAngleWeldedWeldedMaterials.Image = global::Connections.Properties.Resources.double_angle_welded_welded_materials;
            this.pictureBoxDoubleAngleWeldedWeldedMaterials.Location = new System.Drawing.Point(0, 313);
            this.pictureBoxDoubleAngleWeldedWeldedMaterials.Name = "pictureBoxDoubleAngleWeldedWeldedMaterials";
            this.pictureBoxDoubleAngleWeldedWeldedMaterials.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxDoubleAngleWeldedWeldedMaterials.TabIndex = 28;
            this.pictureBoxDoubleAngleWeldedWeldedMaterials.TabStop = false;
            // 
            // pictureBoxCopedWeldedWeldedMaterials
            // 
            this.pictureBoxCopedWeldedWeldedMaterials.Image = global::Connections.Properties.Resources.angle_coped_welded_welded_materials;
            this.pictureBoxCopedWeldedWeldedMaterials.Location = new System.Drawing.Point(248, 313);
            this.pictureBoxCopedWeldedWeldedMaterials.Name = "pictureBoxCopedWeldedWeldedMaterials";
            this.pictureBoxCopedWeldedWeldedMaterials.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxCopedWeldedWeldedMaterials.TabIndex = 24;
            this.pictureBoxCopedWeldedWeldedMaterials.TabStop = false;
            // 
            // pictureBoxUncopedWeldedWeldedMaterials
            // 
            this.pictureBoxUncopedWeldedWeldedMaterials.Image = global::Connections.Properties.Resources.angle_uncoped_welded_welded_materials;
            this.pictureBoxUncopedWeldedWeldedMaterials.Location = new System.Drawing.Point(248, 313);
            this.pictureBoxUncopedWeldedWeldedMaterials.Name = "pictureBoxUncopedWeldedWeldedMaterials";
            this.pictureBoxUncopedWeldedWeldedMaterials.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxUncopedWeldedWeldedMaterials.TabIndex = 25;
            this.pictureBoxUncopedWeldedWeldedMaterials.TabStop = false;
            // 
            // pictureBoxCopedWeldedBoltedMaterials
            // 
            this.pictureBoxCopedWeldedBoltedMaterials.Image = global::Connections.Properties.Resources.angle_coped_welded_bolted_materials;
            this.pictureBoxCopedWeldedBoltedMaterials.Location = new System.Drawing.Point(248, 313);
            this.pictureBoxCopedWeldedBoltedMaterials.Name = "pictureBoxCopedWeldedBoltedMaterials";
            this.pictureBoxCopedWeldedBoltedMaterials.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxCopedWeldedBoltedMaterials.TabIndex = 23;
            this.pictureBoxCopedWeldedBoltedMaterials.TabStop = false;
            // 
            // pictureBoxDoubleAngleBoltedWeldedMaterials
            // 
            this.pictureBoxDoubleAngleBoltedWeldedMaterials.Image = global::Connections.Properties.Resources.double_angle_bolted_welded_materials;
            this.pictureBoxDoubleAngleBoltedWeldedMaterials.Location = new System.Drawing.Point(0, 313);
            this.pictureBoxDoubleAngleBoltedWeldedMaterials.Name = "pictureBoxDoubleAngleBoltedWeldedMaterials";
            this.pictureBoxDoubleAngleBoltedWeldedMaterials.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxDoubleAngleBoltedWeldedMaterials.TabIndex = 27;
            this.pictureBoxDoubleAngleBoltedWeldedMaterials.TabStop = false;
            // 
            // pictureBoxDoubleAngleBoltedBoltedMaterials
            // 
            this.pictureBoxDoubleAngleBoltedBoltedMaterials.Image = global::Connections.Properties.Resources.double_angle_bolted_bolted_materials;
            this.pictureBoxDoubleAngleBoltedBoltedMaterials.Location = new System.Drawing.Point(0, 313);
            this.pictureBoxDoubleAngleBoltedBoltedMaterials.Name = "pictureBoxDoubleAngleBoltedBoltedMaterials";
            this.pictureBoxDoubleAngleBoltedBoltedMaterials.Size = new System.Drawing.Size(220, 200);
            this.pictureBoxDoubleAngleBoltedBoltedMaterials.TabIndex = 26;
            this.pictureBoxDoubleAngleBoltedBoltedMaterials.TabStop = false;
            // 
            // pictureBoxUncopedBoltedBoltedMaterials
            // 
            this.pictureBoxUncopedBoltedBoltedMaterials.Image = global::Connections.Properties.Resources.angle_uncoped_bolted_bolted_materials;
            this.pictureBoxUncopedBoltedBoltedMaterials.Location = new System.Drawing.Point(248, 313);
            this.pictureBoxUncopedBoltedBoltedMaterials.Name = "pictureBoxUncopedBoltedBoltedMaterials";
            this.pictureBoxUncopedBoltedBoltedMaterials.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxUncopedBoltedBoltedMaterials.TabIndex = 18;
            this.pictureBoxUncopedBoltedBoltedMaterials.TabStop = false;
            // 
            // pictureBoxUncopedBoltedWeldedMaterials
            // 
            this.pictureBoxUncopedBoltedWeldedMaterials.Image = global::Connections.Properties.Resources.angle_uncoped_bolted_welded_materials;
            this.pictureBoxUncopedBoltedWeldedMaterials.Location = new System.Drawing.Point(248, 313);
            this.pictureBoxUncopedBoltedWeldedMaterials.Name = "pictureBoxUncopedBoltedWeldedMaterials";
            this.pictureBoxUncopedBoltedWeldedMaterials.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxUncopedBoltedWeldedMaterials.TabIndex = 20;
            this.pictureBoxUncopedBoltedWeldedMaterials.TabStop = false;
            // 
            // pictureBoxUncopedWeldedBoltedMaterials
            // 
            this.pictureBoxUncopedWeldedBoltedMaterials.Image = global::Connections.Properties.Resources.angle_uncoped_welded_bolted_materials;
            this.pictureBoxUncopedWeldedBoltedMaterials.Location = new System.Drawing.Point(248, 313);
            this.pictureBoxUncopedWeldedBoltedMaterials.Name = "pictureBoxUncopedWeldedBoltedMaterials";
            this.pictureBoxUncopedWeldedBoltedMaterials.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxUncopedWeldedBoltedMaterials.TabIndex = 22;
            this.pictureBoxUncopedWeldedBoltedMaterials.TabStop = false;
            // 
            // pictureBoxCopedBoltedBoltedMaterials
            // 
            this.pictureBoxCopedBoltedBoltedMaterials.BackgroundImage = global::Connections.Properties.Resources.angle_coped_bolted_bolted_materials;
            // This picture box assigns its resource to BackgroundImage, while the others assign
            // Image.
            this.pictureBoxCopedBoltedBoltedMaterials.Location = new System.Drawing.Point(248, 313);
            this.pictureBoxCopedBoltedBoltedMaterials.Name = "pictureBoxCopedBoltedBoltedMaterials";
            this.pictureBoxCopedBoltedBoltedMaterials.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxCopedBoltedBoltedMaterials.TabIndex = 19;
            this.pictureBoxCopedBoltedBoltedMaterials.TabStop = false;
            // 
            // pictureBoxCopedBoltedWeldedMaterials
            // 
            this.pictureBoxCopedBoltedWeldedMaterials.Image = global::Connections.Properties.Resources.angle_coped_bolted_welded_materials;
            this.pictureBoxCopedBoltedWeldedMaterials.Location = new System.Drawing.Point(248, 313);
            this.pictureBoxCopedBoltedWeldedMaterials.Name = "pictureBoxCopedBoltedWeldedMaterials";
            this.pictureBoxCopedBoltedWeldedMaterials.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxCopedBoltedWeldedMaterials.TabIndex = 21;
            this.pictureBoxCopedBoltedWeldedMaterials.TabStop = false;
            // 
            // tabControlMaterials
            // 
            this.tabControlMaterials.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            // Tab headers appear in the order the pages are added: Support, Beam, Angle, Plate,
            // Tee, Bolts, Weld.
            this.tabControlMaterials.Controls.Add(this.tabSupportMaterials);
            this.tabControlMaterials.Controls.Add(this.tabBeamMaterials);
            this.tabControlMaterials.Controls.Add(this.tabAngleMaterials);
            this.tabControlMaterials.Controls.Add(this.tabPlateMaterials);
            this.tabControlMaterials.Controls.Add(this.tabTeeMaterials);
            this.tabControlMaterials.Controls.Add(this.tabBoltsMaterials);
            this.tabControlMaterials.Controls.Add(this.tabWeldMaterials);
            this.tabControlMaterials.ItemSize = new System.Drawing.Size(76, 21);
            // The control spans x = 49 to 449 and y = 27 to 217 inside the panel. It ends 96
            // pixels above the images that start at y = 313, so the tab control and the images do
            // not overlap.
            this.tabControlMaterials.Location = new System.Drawing.Point(49, 27);
            this.tabControlMaterials.Name = "tabControlMaterials";
            // Index 0 selects the first page added, so the Support page is shown initially.
            this.tabControlMaterials.SelectedIndex = 0;
            this.tabControlMaterials.Size = new System.Drawing.Size(400, 190);
            // With SizeMode Fixed, every header uses the ItemSize width of 76 pixels whatever its
            // caption, and the height is 21.
            this.tabControlMaterials.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlMaterials.TabIndex = 1;
            // 
            // tabSupportMaterials
            // 
            this.tabSupportMaterials.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabSupportMaterials.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabSupportMaterials.Controls.Add(this.labelSupportFuUnits);
            this.tabSupportMaterials.Controls.Add(this.textBoxSupportFu);
            this.tabSupportMaterials.Controls.Add(this.labelSupportFu);
            this.tabSupportMaterials.Controls.Add(this.labelSupportFyUnits);
            this.tabSupportMaterials.Controls.Add(this.textBoxSupportFy);
            this.tabSupportMaterials.Controls.Add(this.labelSupportFy);
            this.tabSupportMaterials.Location = new System.Drawing.Point(4, 25);
            this.tabSupportMaterials.Name = "tabSupportMaterials";
            // The materials pages are 161 pixels tall, shorter than the 198 of the geometry pages,
            // to fit the 190-pixel tab control.
            this.tabSupportMaterials.Size = new System.Drawing.Size(392, 161);
            this.tabSupportMaterials.TabIndex = 4;
            this.tabSupportMaterials.Text = "Support";
            // 
            // labelSupportFuUnits
            // 
            this.labelSupportFuUnits.AutoSize = true;
            // "ksi" marks the strength entries on this page, in place of the "in" used for
            // geometry.
            this.labelSupportFuUnits.Location = new System.Drawing.Point(267, 68);
            this.labelSupportFuUnits.Name = "labelSupportFuUnits";
            this.labelSupportFuUnits.Size = new System.Drawing.Size(20, 13);
            this.labelSupportFuUnits.TabIndex = 68;
            this.labelSupportFuUnits.Text = "ksi";
            // 
            // textBoxSupportFu
            // 
            this.textBoxSupportFu.Location = new System.Drawing.Point(199, 65);
            this.textBoxSupportFu.MaxLength = 6;
            this.textBoxSupportFu.Name = "textBoxSupportFu";
            this.textBoxSupportFu.Size = new System.Drawing.Size(62, 20);
            this.textBoxSupportFu.TabIndex = 66;
            this.textBoxSupportFu.Text = "65.0";
            this.textBoxSupportFu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // A handler method can be subscribed to several controls. When it runs, its sender
            // argument is the text box that raised the event, here textBoxSupportFu.
            this.textBoxSupportFu.Enter += new System.EventHandler(this.textBoxBeamGap_Enter);
            this.textBoxSupportFu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBeamFy_KeyPress);
        }
    }
}
