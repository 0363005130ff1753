/*
 * Configures the controls of the materials, loads and general tab pages. It places each label,
 * text box, combo box, picture box, group box and tab page, sets default texts and input limits,
 * adds children to their containers, and attaches the event handlers that react to user input.
 * Every statement dereferences a control field, so all those fields must already hold control
 * instances before the method runs. Text boxes get Enter, KeyPress and Leave handlers, several of
 * them shared among boxes. Radio buttons get their Checked defaults before their handlers are
 * attached, so no handler runs while the form is being set up.
 */
using System.Windows.Forms;
namespace Connections
{
    public partial class Connections : Form
    {
        /// <summary>
        /// Sets properties and wires events in one pass, with no return value and no state of its
        /// own beyond the control fields it touches. Each event hookup uses +=, so calling the
        /// method a second time on the same form would attach every handler again, and each Enter,
        /// KeyPress, Leave, SelectedIndexChanged, Click or CheckedChanged event would then run its
        /// handler twice. Property assignments are idempotent, so repeating them would only reset
        /// layout and default texts to the values written here.
        /// </summary>
        private void InitializeMaterialsLoadsGeneralTabs()
        {
            // Leave fires whenever keyboard focus moves from this box to another control,
            // including a click on another tab header, so the handler runs on every exit from the
            // box and not only when the text was edited. Leave is raised before the Validating and
            // Validated events of the box.
            this.textBoxSupportFu.Leave += new System.EventHandler(this.textBoxSupportFu_Leave);
            // 
            // labelSupportFu
            // 
            this.labelSupportFu.AutoSize = true;
            // Labels sit in a column at x = 50 and each sits 3 pixels below its text box, so the
            // label text lines up with the text inside the box: here the box row starts at y = 65
            // and the label at y = 68. Rows are 26 pixels apart (39, 65, 91 for boxes).
            this.labelSupportFu.Location = new System.Drawing.Point(50, 68);
            this.labelSupportFu.Name = "labelSupportFu";
            // Because AutoSize is true, the label recomputes its size from its text and font at
            // runtime, so this Size only reflects the design-time measurement; changing the text
            // changes the real width without any edit here.
            this.labelSupportFu.Size = new System.Drawing.Size(102, 13);
            this.labelSupportFu.TabIndex = 67;
            this.labelSupportFu.Text = "Tensile Strength  Fu";
            // 
            // labelSupportFyUnits
            // 
            this.labelSupportFyUnits.AutoSize = true;
            // Unit labels sit in a column at x = 267, just right of the text boxes: a box at x =
            // 199 with width 62 ends at 261, leaving a 6-pixel gap before the unit text. Moving or
            // widening the boxes needs this column moved too, or the unit text would overlap the
            // box.
            this.labelSupportFyUnits.Location = new System.Drawing.Point(267, 42);
            this.labelSupportFyUnits.Name = "labelSupportFyUnits";
            this.labelSupportFyUnits.Size = new System.Drawing.Size(20, 13);
            this.labelSupportFyUnits.TabIndex = 65;
            this.labelSupportFyUnits.Text = "ksi";
            // 
            // textBoxSupportFy
            // 
            this.textBoxSupportFy.Location = new System.Drawing.Point(199, 39);
            // MaxLength caps what the user can type or paste at six characters, for example
            // "1234.5" or "123456". The limit does not apply when code assigns Text, so a longer
            // value set by program still shows in full.
            this.textBoxSupportFy.MaxLength = 6;
            this.textBoxSupportFy.Name = "textBoxSupportFy";
            this.textBoxSupportFy.Size = new System.Drawing.Size(62, 20);
            this.textBoxSupportFy.TabIndex = 63;
            // The default value is held only as text; any number is derived by whatever later
            // reads the Text property, so a parse of this string depends on the culture's decimal
            // separator at that point.
            this.textBoxSupportFy.Text = "50.0";
            this.textBoxSupportFy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // This box reuses the Enter handler named for the beam gap box, as do the plate and
            // tee Fy and Fu boxes below, so five boxes in this method run that one handler body. A
            // change to it affects all of them, and the handler must use its sender argument to
            // know which box gained focus.
            this.textBoxSupportFy.Enter += new System.EventHandler(this.textBoxBeamGap_Enter);
            // The KeyPress handler named for the beam Fy box is shared by six boxes in this
            // method: beam Fy, this support Fy box, and the plate and tee Fy and Fu boxes. A
            // KeyPress handler can refuse a character by setting e.Handled to true, so any
            // character rule changed there changes input for all six.
            this.textBoxSupportFy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBeamFy_KeyPress);
            // Unlike Enter and KeyPress, the Leave handler is specific to this box, so per-field
            // handling on exit lives in a handler of its own.
            this.textBoxSupportFy.Leave += new System.EventHandler(this.textBoxSupportFy_Leave);
            // 
            // labelSupportFy
            // 
            this.labelSupportFy.AutoSize = true;
            this.labelSupportFy.Location = new System.Drawing.Point(50, 42);
            this.labelSupportFy.Name = "labelSupportFy";
            this.labelSupportFy.Size = new System.Drawing.Size(90, 13);
            this.labelSupportFy.TabIndex = 64;
            this.labelSupportFy.Text = "Yield Strength  Fy";
            // 
            // tabBeamMaterials
            // 
            this.tabBeamMaterials.BackColor = System.Drawing.Color.WhiteSmoke;
            // Fixed3D gives the page a sunken border, matching the other materials pages. The
            // children are added in an order that puts the first one added at the front of the
            // z-order, but the labels and boxes on this page do not overlap, so the order has no
            // visible effect here.
            this.tabBeamMaterials.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabBeamMaterials.Controls.Add(this.labelBeamFuUnits);
            this.tabBeamMaterials.Controls.Add(this.textBoxBeamFu);
            this.tabBeamMaterials.Controls.Add(this.labelBeamFu);
            this.tabBeamMaterials.Controls.Add(this.labelBeamEsUnits);
            this.tabBeamMaterials.Controls.Add(this.textBoxBeamEs);
            this.tabBeamMaterials.Controls.Add(this.labelBeamEs);
            this.tabBeamMaterials.Controls.Add(this.labelBeamFyUnits);
            this.tabBeamMaterials.Controls.Add(this.textBoxBeamFy);
            this.tabBeamMaterials.Controls.Add(this.labelBeamFy);
            // Every materials page uses Location (4, 25) and Size 392 by 161. A TabControl sizes
            // its pages to its own display area, so these values mirror the owner's layout rather
            // than position the page independently.
            this.tabBeamMaterials.Location = new System.Drawing.Point(4, 25);
            this.tabBeamMaterials.Name = "tabBeamMaterials";
            this.tabBeamMaterials.Padding = new System.Windows.Forms.Padding(3);
            this.tabBeamMaterials.Size = new System.Drawing.Size(392, 161);
            // For tab pages the position in the owning TabControl's collection decides which
            // header shows first; the TabIndex values of the materials pages (0, 1, 2, 3, 5, 6)
            // only rank each page for focus order among its siblings.
            this.tabBeamMaterials.TabIndex = 0;
            this.tabBeamMaterials.Text = "Beam";
            // 
            // labelBeamFuUnits
            // 
            this.labelBeamFuUnits.AutoSize = true;
            // This second-row unit label sits at y = 68, the same row as the Fu label at x = 50,
            // so each row reads label, box, unit from left to right.
            this.labelBeamFuUnits.Location = new System.Drawing.Point(267, 68);
            this.labelBeamFuUnits.Name = "labelBeamFuUnits";
            this.labelBeamFuUnits.Size = new System.Drawing.Size(20, 13);
            this.labelBeamFuUnits.TabIndex = 59;
            this.labelBeamFuUnits.Text = "ksi";
            // 
            // textBoxBeamFu
            // 
            this.textBoxBeamFu.Location = new System.Drawing.Point(199, 65);
            // Six characters allow entries such as "100.00". The default "65.0" uses four.
            this.textBoxBeamFu.MaxLength = 6;
            this.textBoxBeamFu.Name = "textBoxBeamFu";
            this.textBoxBeamFu.Size = new System.Drawing.Size(62, 20);
            this.textBoxBeamFu.TabIndex = 57;
            // The beam tensile default "65.0" differs from the beam yield default "50.0" set for
            // textBoxBeamFy; both are only display strings until read.
            this.textBoxBeamFu.Text = "65.0";
            this.textBoxBeamFu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Beam Fu has its own Enter, KeyPress and Leave handlers instead of the shared ones,
            // so character rules for this box can differ from those of the six boxes that use the
            // beam Fy KeyPress handler.
            this.textBoxBeamFu.Enter += new System.EventHandler(this.textBoxBeamFu_Enter);
            this.textBoxBeamFu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBeamFu_KeyPress);
            this.textBoxBeamFu.Leave += new System.EventHandler(this.textBoxBeamFu_Leave);
            // 
            // labelBeamFu
            // 
            this.labelBeamFu.AutoSize = true;
            this.labelBeamFu.Location = new System.Drawing.Point(50, 68);
            this.labelBeamFu.Name = "labelBeamFu";
            this.labelBeamFu.Size = new System.Drawing.Size(102, 13);
            this.labelBeamFu.TabIndex = 58;
            this.labelBeamFu.Text = "Tensile Strength  Fu";
            // 
            // labelBeamEsUnits
            // 
            this.labelBeamEsUnits.AutoSize = true;
            // Third row: the box sits at y = 91 and its unit label at y = 94, continuing the
            // 26-pixel row spacing.
            this.labelBeamEsUnits.Location = new System.Drawing.Point(267, 94);
            this.labelBeamEsUnits.Name = "labelBeamEsUnits";
            this.labelBeamEsUnits.Size = new System.Drawing.Size(20, 13);
            this.labelBeamEsUnits.TabIndex = 56;
            this.labelBeamEsUnits.Text = "ksi";
            // 
            // textBoxBeamEs
            // 
            this.textBoxBeamEs.Location = new System.Drawing.Point(199, 91);
            // The default "29000" already uses five of the six allowed characters, leaving room
            // for one more digit or a decimal point.
            this.textBoxBeamEs.MaxLength = 6;
            this.textBoxBeamEs.Name = "textBoxBeamEs";
            this.textBoxBeamEs.Size = new System.Drawing.Size(62, 20);
            this.textBoxBeamEs.TabIndex = 51;
            this.textBoxBeamEs.Text = "29000";
            this.textBoxBeamEs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Beam Es is wired to three handlers of its own, so edits to the shared handlers do
            // not reach this box.
            this.textBoxBeamEs.Enter += new System.EventHandler(this.textBoxBeamEs_Enter);
            this.textBoxBeamEs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBeamEs_KeyPress);
            this.textBoxBeamEs.Leave += new System.EventHandler(this.textBoxBeamEs_Leave);
            // 
            // labelBeamEs
            // 
            this.labelBeamEs.AutoSize = true;
            // This label starts at x = 52, two pixels right of the x = 50 column used by the other
            // labels on the page.
            this.labelBeamEs.Location = new System.Drawing.Point(52, 94);
            this.labelBeamEs.Name = "labelBeamEs";
            this.labelBeamEs.Size = new System.Drawing.Size(103, 13);
            this.labelBeamEs.TabIndex = 55;
            this.labelBeamEs.Text = "Modulus of Elasticity";
            // 
            // labelBeamFyUnits
            // 
            this.labelBeamFyUnits.AutoSize = true;
            this.labelBeamFyUnits.Location = new System.Drawing.Point(267, 42);
            this.labelBeamFyUnits.Name = "labelBeamFyUnits";
            this.labelBeamFyUnits.Size = new System.Drawing.Size(20, 13);
            this.labelBeamFyUnits.TabIndex = 54;
            this.labelBeamFyUnits.Text = "ksi";
            // 
            // textBoxBeamFy
            // 
            this.textBoxBeamFy.Location = new System.Drawing.Point(199, 39);
            // Same six-character cap as the other strength boxes; the default "50.0" takes four.
            this.textBoxBeamFy.MaxLength = 6;
            this.textBoxBeamFy.Name = "textBoxBeamFy";
            this.textBoxBeamFy.Size = new System.Drawing.Size(62, 20);
            this.textBoxBeamFy.TabIndex = 50;
            this.textBoxBeamFy.Text = "50.0";
            this.textBoxBeamFy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // The KeyPress handler attached here is the one also attached to the support, plate
            // and tee strength boxes, so its sender may be any of six text boxes.
            this.textBoxBeamFy.Enter += new System.EventHandler(this.textBoxBeamFy_Enter);
            this.textBoxBeamFy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBeamFy_KeyPress);
            this.textBoxBeamFy.Leave += new System.EventHandler(this.textBoxBeamFy_Leave);
            // 
            // labelBeamFy
            // 
            this.labelBeamFy.AutoSize = true;
            this.labelBeamFy.Location = new System.Drawing.Point(50, 42);
            this.labelBeamFy.Name = "labelBeamFy";
            this.labelBeamFy.Size = new System.Drawing.Size(90, 13);
            this.labelBeamFy.TabIndex = 53;
            this.labelBeamFy.Text = "Yield Strength  Fy";
            // 
            // tabAngleMaterials
            // 
            this.tabAngleMaterials.BackColor = System.Drawing.Color.WhiteSmoke;
            // The angle page holds four controls fewer than the beam page's nine would suggest:
            // only Fy and Fu rows, each with label, box and unit, for six children.
            this.tabAngleMaterials.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabAngleMaterials.Controls.Add(this.labelAngleFuUnits);
            this.tabAngleMaterials.Controls.Add(this.textBoxAngleFu);
            this.tabAngleMaterials.Controls.Add(this.labelAngleFu);
            this.tabAngleMaterials.Controls.Add(this.labelAngleFyUnits);
            this.tabAngleMaterials.Controls.Add(this.textBoxAngleFy);
            this.tabAngleMaterials.Controls.Add(this.labelAngleFy);
            this.tabAngleMaterials.Location = new System.Drawing.Point(4, 25);
            this.tabAngleMaterials.Name = "tabAngleMaterials";
            // Beam and angle pages set Padding to 3 on all sides, while the plate, tee, bolts and
            // weld pages leave Padding at its default. Padding only affects docked or laid-out
            // children, and every child here uses an absolute Location.
            this.tabAngleMaterials.Padding = new System.Windows.Forms.Padding(3);
            this.tabAngleMaterials.Size = new System.Drawing.Size(392, 161);
            this.tabAngleMaterials.TabIndex = 1;
            this.tabAngleMaterials.Text = "Angle";
            // 
            // labelAngleFuUnits
            // 
            this.labelAngleFuUnits.AutoSize = true;
            this.labelAngleFuUnits.Location = new System.Drawing.Point(267, 68);
            this.labelAngleFuUnits.Name = "labelAngleFuUnits";
            this.labelAngleFuUnits.Size = new System.Drawing.Size(20, 13);
            this.labelAngleFuUnits.TabIndex = 62;
            this.labelAngleFuUnits.Text = "ksi";
            // 
            // textBoxAngleFu
            // 
            this.textBoxAngleFu.Location = new System.Drawing.Point(199, 65);
            this.textBoxAngleFu.MaxLength = 6;
            this.textBoxAngleFu.Name = "textBoxAngleFu";
            this.textBoxAngleFu.Size = new System.Drawing.Size(62, 20);
            this.textBoxAngleFu.TabIndex = 60;
            // The angle Fu default is "58.0" and the angle Fy default below is "36.0"; both fit
            // within MaxLength 6.
            this.textBoxAngleFu.Text = "58.0";
            this.textBoxAngleFu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // The angle boxes have their own Enter, KeyPress and Leave handlers, unlike the plate
            // and tee boxes, which reuse the beam gap Enter and beam Fy KeyPress handlers.
            this.textBoxAngleFu.Enter += new System.EventHandler(this.textBoxAngleFu_Enter);
            this.textBoxAngleFu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAngleFu_KeyPress);
            this.textBoxAngleFu.Leave += new System.EventHandler(this.textBoxAngleFu_Leave);
            // 
            // labelAngleFu
            // 
            this.labelAngleFu.AutoSize = true;
            this.labelAngleFu.Location = new System.Drawing.Point(50, 68);
            this.labelAngleFu.Name = "labelAngleFu";
            this.labelAngleFu.Size = new System.Drawing.Size(102, 13);
            this.labelAngleFu.TabIndex = 61;
            this.labelAngleFu.Text = "Tensile Strength  Fu";
            // 
            // labelAngleFyUnits
            // 
            this.labelAngleFyUnits.AutoSize = true;
            this.labelAngleFyUnits.Location = new System.Drawing.Point(267, 42);
            this.labelAngleFyUnits.Name = "labelAngleFyUnits";
            this.labelAngleFyUnits.Size = new System.Drawing.Size(20, 13);
            this.labelAngleFyUnits.TabIndex = 35;
            this.labelAngleFyUnits.Text = "ksi";
            // 
            // textBoxAngleFy
            // 
            this.textBoxAngleFy.Location = new System.Drawing.Point(199, 39);
            this.textBoxAngleFy.MaxLength = 6;
            this.textBoxAngleFy.Name = "textBoxAngleFy";
            this.textBoxAngleFy.Size = new System.Drawing.Size(62, 20);
            // Within this page the Fy box has TabIndex 31 and the Fu box 60, so Tab moves from Fy
            // to Fu; labels take part in tab ordering only by passing focus to the next control.
            this.textBoxAngleFy.TabIndex = 31;
            this.textBoxAngleFy.Text = "36.0";
            this.textBoxAngleFy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxAngleFy.Enter += new System.EventHandler(this.textBoxAngleFy_Enter);
            this.textBoxAngleFy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAngleFy_KeyPress);
            this.textBoxAngleFy.Leave += new System.EventHandler(this.textBoxAngleFy_Leave);
            // 
            // labelAngleFy
            // 
            this.labelAngleFy.AutoSize = true;
            this.labelAngleFy.Location = new System.Drawing.Point(50, 42);
            this.labelAngleFy.Name = "labelAngleFy";
            this.labelAngleFy.Size = new System.Drawing.Size(90, 13);
            this.labelAngleFy.TabIndex = 34;
            this.labelAngleFy.Text = "Yield Strength  Fy";
            // 
            // tabPlateMaterials
            // 
            this.tabPlateMaterials.BackColor = System.Drawing.Color.WhiteSmoke;
            // The plate page omits Padding but otherwise repeats the angle layout: Fy at y = 39
            // and Fu at y = 65, with the same 36.0 and 58.0 defaults.
            this.tabPlateMaterials.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPlateMaterials.Controls.Add(this.labelPlateFuUnits);
            this.tabPlateMaterials.Controls.Add(this.textBoxPlateFu);
            this.tabPlateMaterials.Controls.Add(this.labelPlateFu);
            this.tabPlateMaterials.Controls.Add(this.labelPlateFyUnits);
            this.tabPlateMaterials.Controls.Add(this.textBoxPlateFy);
            this.tabPlateMaterials.Controls.Add(this.labelPlateFy);
            this.tabPlateMaterials.Location = new System.Drawing.Point(4, 25);
            this.tabPlateMaterials.Name = "tabPlateMaterials";
            this.tabPlateMaterials.Size = new System.Drawing.Size(392, 161);
            // Plate and tee pages have TabIndex 5 and 6, with no page at 4 in this method; the gap
            // has no effect on tab headers, which follow collection order.
            this.tabPlateMaterials.TabIndex = 5;
            this.tabPlateMaterials.Text = "Plate";
            // 
            // labelPlateFuUnits
            // 
            this.labelPlateFuUnits.AutoSize = true;
            this.labelPlateFuUnits.Location = new System.Drawing.Point(267, 68);
            this.labelPlateFuUnits.Name = "labelPlateFuUnits";
            this.labelPlateFuUnits.Size = new System.Drawing.Size(20, 13);
            this.labelPlateFuUnits.TabIndex = 68;
            this.labelPlateFuUnits.Text = "ksi";
            // 
            // textBoxPlateFu
            // 
            this.textBoxPlateFu.Location = new System.Drawing.Point(199, 65);
            this.textBoxPlateFu.MaxLength = 6;
            this.textBoxPlateFu.Name = "textBoxPlateFu";
            this.textBoxPlateFu.Size = new System.Drawing.Size(62, 20);
            this.textBoxPlateFu.TabIndex = 66;
            this.textBoxPlateFu.Text = "58.0";
            this.textBoxPlateFu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Plate Fu shares Enter and KeyPress handlers with the support, plate and tee boxes
            // but keeps its own Leave handler, so per-field storage or checks on exit belong in
            // textBoxPlateFu_Leave.
            this.textBoxPlateFu.Enter += new System.EventHandler(this.textBoxBeamGap_Enter);
            this.textBoxPlateFu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBeamFy_KeyPress);
            this.textBoxPlateFu.Leave += new System.EventHandler(this.textBoxPlateFu_Leave);
            // 
            // labelPlateFu
            // 
            this.labelPlateFu.AutoSize = true;
            this.labelPlateFu.Location = new System.Drawing.Point(50, 68);
            this.labelPlateFu.Name = "labelPlateFu";
            this.labelPlateFu.Size = new System.Drawing.Size(102, 13);
            this.labelPlateFu.TabIndex = 67;
            this.labelPlateFu.Text = "Tensile Strength  Fu";
            // 
            // labelPlateFyUnits
            // 
            this.labelPlateFyUnits.AutoSize = true;
            this.labelPlateFyUnits.Location = new System.Drawing.Point(267, 42);
            this.labelPlateFyUnits.Name = "labelPlateFyUnits";
            this.labelPlateFyUnits.Size = new System.Drawing.Size(20, 13);
            this.labelPlateFyUnits.TabIndex = 65;
            this.labelPlateFyUnits.Text = "ksi";
            // 
            // textBoxPlateFy
            // 
            this.textBoxPlateFy.Location = new System.Drawing.Point(199, 39);
            this.textBoxPlateFy.MaxLength = 6;
            this.textBoxPlateFy.Name = "textBoxPlateFy";
            this.textBoxPlateFy.Size = new System.Drawing.Size(62, 20);
            this.textBoxPlateFy.TabIndex = 63;
            this.textBoxPlateFy.Text = "36.0";
            this.textBoxPlateFy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Plate Fy follows the same shared Enter and KeyPress wiring as plate Fu.
            this.textBoxPlateFy.Enter += new System.EventHandler(this.textBoxBeamGap_Enter);
            this.textBoxPlateFy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBeamFy_KeyPress);
            this.textBoxPlateFy.Leave += new System.EventHandler(this.textBoxPlateFy_Leave);
            // 
            // labelPlateFy
            // 
            this.labelPlateFy.AutoSize = true;
            this.labelPlateFy.Location = new System.Drawing.Point(50, 42);
            this.labelPlateFy.Name = "labelPlateFy";
            this.labelPlateFy.Size = new System.Drawing.Size(90, 13);
            this.labelPlateFy.TabIndex = 64;
            this.labelPlateFy.Text = "Yield Strength  Fy";
            // 
            // tabTeeMaterials
            // 
            this.tabTeeMaterials.BackColor = System.Drawing.Color.WhiteSmoke;
            // The tee page repeats the plate page layout and defaults; the only differences are
            // control names, TabIndex values and the Leave handlers.
            this.tabTeeMaterials.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabTeeMaterials.Controls.Add(this.labelTeeFuUnits);
            this.tabTeeMaterials.Controls.Add(this.textBoxTeeFu);
            this.tabTeeMaterials.Controls.Add(this.labelTeeFu);
            this.tabTeeMaterials.Controls.Add(this.labelTeeFyUnits);
            this.tabTeeMaterials.Controls.Add(this.textBoxTeeFy);
            this.tabTeeMaterials.Controls.Add(this.labelTeeFy);
            this.tabTeeMaterials.Location = new System.Drawing.Point(4, 25);
            this.tabTeeMaterials.Name = "tabTeeMaterials";
            this.tabTeeMaterials.Size = new System.Drawing.Size(392, 161);
            this.tabTeeMaterials.TabIndex = 6;
            this.tabTeeMaterials.Text = "Tee";
            // 
            // labelTeeFuUnits
            // 
            this.labelTeeFuUnits.AutoSize = true;
            this.labelTeeFuUnits.Location = new System.Drawing.Point(267, 68);
            this.labelTeeFuUnits.Name = "labelTeeFuUnits";
            this.labelTeeFuUnits.Size = new System.Drawing.Size(20, 13);
            this.labelTeeFuUnits.TabIndex = 74;
            this.labelTeeFuUnits.Text = "ksi";
            // 
            // textBoxTeeFu
            // 
            this.textBoxTeeFu.Location = new System.Drawing.Point(199, 65);
            this.textBoxTeeFu.MaxLength = 6;
            this.textBoxTeeFu.Name = "textBoxTeeFu";
            this.textBoxTeeFu.Size = new System.Drawing.Size(62, 20);
            this.textBoxTeeFu.TabIndex = 72;
            this.textBoxTeeFu.Text = "58.0";
            this.textBoxTeeFu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Tee Fu and Tee Fy reuse the shared beam gap Enter and beam Fy KeyPress handlers,
            // with a dedicated Leave handler each.
            this.textBoxTeeFu.Enter += new System.EventHandler(this.textBoxBeamGap_Enter);
            this.textBoxTeeFu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBeamFy_KeyPress);
            this.textBoxTeeFu.Leave += new System.EventHandler(this.textBoxTeeFu_Leave);
            // 
            // labelTeeFu
            // 
            this.labelTeeFu.AutoSize = true;
            this.labelTeeFu.Location = new System.Drawing.Point(50, 68);
            this.labelTeeFu.Name = "labelTeeFu";
            this.labelTeeFu.Size = new System.Drawing.Size(102, 13);
            this.labelTeeFu.TabIndex = 73;
            this.labelTeeFu.Text = "Tensile Strength  Fu";
            // 
            // labelTeeFyUnits
            // 
            this.labelTeeFyUnits.AutoSize = true;
            this.labelTeeFyUnits.Location = new System.Drawing.Point(267, 42);
            this.labelTeeFyUnits.Name = "labelTeeFyUnits";
            this.labelTeeFyUnits.Size = new System.Drawing.Size(20, 13);
            this.labelTeeFyUnits.TabIndex = 71;
            this.labelTeeFyUnits.Text = "ksi";
            // 
            // textBoxTeeFy
            // 
            this.textBoxTeeFy.Location = new System.Drawing.Point(199, 39);
            this.textBoxTeeFy.MaxLength = 6;
            this.textBoxTeeFy.Name = "textBoxTeeFy";
            this.textBoxTeeFy.Size = new System.Drawing.Size(62, 20);
            this.textBoxTeeFy.TabIndex = 69;
            this.textBoxTeeFy.Text = "36.0";
            this.textBoxTeeFy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTeeFy.Enter += new System.EventHandler(this.textBoxBeamGap_Enter);
            this.textBoxTeeFy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBeamFy_KeyPress);
            this.textBoxTeeFy.Leave += new System.EventHandler(this.textBoxTeeFy_Leave);
            // 
            // labelTeeFy
            // 
            this.labelTeeFy.AutoSize = true;
            this.labelTeeFy.Location = new System.Drawing.Point(50, 42);
            this.labelTeeFy.Name = "labelTeeFy";
            this.labelTeeFy.Size = new System.Drawing.Size(90, 13);
            this.labelTeeFy.TabIndex = 70;
            this.labelTeeFy.Text = "Yield Strength  Fy";
            // 
            // tabBoltsMaterials
            // 
            this.tabBoltsMaterials.BackColor = System.Drawing.Color.WhiteSmoke;
            // The bolts page holds two combo boxes, two labels and a thread-exclusion check box;
            // none of them are text boxes, so input comes only from list selections and the check
            // state.
            this.tabBoltsMaterials.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabBoltsMaterials.Controls.Add(this.checkBox_ThreadsExcluded);
            this.tabBoltsMaterials.Controls.Add(this.comboBoxBoltDiameter);
            this.tabBoltsMaterials.Controls.Add(this.comboBoxBoltMaterial);
            this.tabBoltsMaterials.Controls.Add(this.labelBoltMaterial);
            this.tabBoltsMaterials.Controls.Add(this.labelBoltDiameter);
            this.tabBoltsMaterials.Location = new System.Drawing.Point(4, 25);
            this.tabBoltsMaterials.Name = "tabBoltsMaterials";
            this.tabBoltsMaterials.Size = new System.Drawing.Size(392, 161);
            this.tabBoltsMaterials.TabIndex = 2;
            this.tabBoltsMaterials.Text = "Bolts";
            // 
            // comboBoxBoltDiameter
            // 
            this.comboBoxBoltDiameter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxBoltDiameter.BackColor = System.Drawing.SystemColors.Window;
            // CausesValidation false means moving focus into this combo does not raise Validating
            // or Validated on the control that loses focus.
            this.comboBoxBoltDiameter.CausesValidation = false;
            // DropDownList lets the user pick only from the listed items; typing free text is not
            // possible, so any code reading the selection sees one of these strings or no
            // selection.
            this.comboBoxBoltDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBoltDiameter.FormattingEnabled = true;
            // Ten entries: five imperial sizes at indexes 0 to 4, then five metric sizes at 5 to
            // 9. Code that reads SelectedIndex rather than the text depends on this order, so
            // inserting or reordering entries shifts the meaning of each index. This method
            // selects none, so SelectedIndex stays -1 until something sets it.
            this.comboBoxBoltDiameter.Items.AddRange(new object[] {
            "1/2\"",
            "5/8\"",
            "3/4\"",
            "7/8\"",
            "1\"",
            "M12",
            "M16",
            "M20",
            "M22",
            "M24"});
            this.comboBoxBoltDiameter.Location = new System.Drawing.Point(175, 39);
            this.comboBoxBoltDiameter.Name = "comboBoxBoltDiameter";
            this.comboBoxBoltDiameter.Size = new System.Drawing.Size(68, 21);
            this.comboBoxBoltDiameter.TabIndex = 12;
            // SelectedIndexChanged fires for user picks and also when code assigns SelectedIndex
            // or SelectedItem, so the handler runs during any programmatic initialisation of the
            // selection as well.
            this.comboBoxBoltDiameter.SelectedIndexChanged += new System.EventHandler(this.comboBoxBoltDiameter_SelectedIndexChanged);
            // 
            // comboBoxBoltMaterial
            // 
            this.comboBoxBoltMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBoltMaterial.FormattingEnabled = true;
            // Five grade strings, indexes 0 to 4; as with the diameter list, index-based code
            // depends on this order.
            this.comboBoxBoltMaterial.Items.AddRange(new object[] {
            "A307",
            "A325",
            "A490",
            "A354-BC",
            "A449"});
            this.comboBoxBoltMaterial.Location = new System.Drawing.Point(175, 75);
            this.comboBoxBoltMaterial.Name = "comboBoxBoltMaterial";
            // RightToLeft.No forces left-to-right layout for this combo even if a parent sets
            // RightToLeft, instead of inheriting it as the default Inherit would.
            this.comboBoxBoltMaterial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxBoltMaterial.Size = new System.Drawing.Size(90, 21);
            this.comboBoxBoltMaterial.TabIndex = 14;
            this.comboBoxBoltMaterial.SelectedIndexChanged += new System.EventHandler(this.comboBoxBoltMaterial_SelectedIndexChanged);
            // 
            // labelBoltMaterial
            // 
            this.labelBoltMaterial.AutoSize = true;
            // Bolt labels sit at x = 64 and the combos at x = 175, with the material row at y =
            // 75/78 below the diameter row at 39/42.
            this.labelBoltMaterial.Location = new System.Drawing.Point(64, 78);
            this.labelBoltMaterial.Name = "labelBoltMaterial";
            this.labelBoltMaterial.Size = new System.Drawing.Size(65, 13);
            this.labelBoltMaterial.TabIndex = 15;
            this.labelBoltMaterial.Text = "Bolt Material";
            // 
            // labelBoltDiameter
            // 
            this.labelBoltDiameter.AutoSize = true;
            this.labelBoltDiameter.Location = new System.Drawing.Point(64, 42);
            this.labelBoltDiameter.Name = "labelBoltDiameter";
            this.labelBoltDiameter.Size = new System.Drawing.Size(70, 13);
            this.labelBoltDiameter.TabIndex = 13;
            this.labelBoltDiameter.Text = "Bolt Diameter";
            // 
            // tabWeldMaterials
            // 
            this.tabWeldMaterials.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabWeldMaterials.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The weld page pairs a size combo with an electrode strength text box, both starting
            // at x = 226 so their left edges line up.
            this.tabWeldMaterials.Controls.Add(this.comboBoxWeldSize);
            this.tabWeldMaterials.Controls.Add(this.labelElectrodeStrengthUnits);
            this.tabWeldMaterials.Controls.Add(this.textBoxElectrodeStrength);
            this.tabWeldMaterials.Controls.Add(this.labelElectrodeStrength);
            this.tabWeldMaterials.Controls.Add(this.labelWeldSize);
            this.tabWeldMaterials.Location = new System.Drawing.Point(4, 25);
            this.tabWeldMaterials.Name = "tabWeldMaterials";
            this.tabWeldMaterials.Size = new System.Drawing.Size(392, 161);
            this.tabWeldMaterials.TabIndex = 3;
            this.tabWeldMaterials.Text = "Weld";
            // 
            // comboBoxWeldSize
            // 
            this.comboBoxWeldSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxWeldSize.CausesValidation = false;
            this.comboBoxWeldSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeldSize.FormattingEnabled = true;
            // Eight sizes: four inch fractions at indexes 0 to 3 and four millimetre sizes at 4 to
            // 7. As with the bolt lists, index-based code depends on this order, and nothing here
            // selects an item.
            this.comboBoxWeldSize.Items.AddRange(new object[] {
            "3/16\"",
            "1/4\"",
            "5/16\"",
            "3/8\"",
            "5 mm",
            "6 mm",
            "8 mm",
            "10 mm"});
            this.comboBoxWeldSize.Location = new System.Drawing.Point(226, 39);
            this.comboBoxWeldSize.Name = "comboBoxWeldSize";
            this.comboBoxWeldSize.Size = new System.Drawing.Size(68, 21);
            this.comboBoxWeldSize.TabIndex = 79;
            // Like the bolt combos, this uses SelectedIndexChanged, so the handler also runs on
            // programmatic selection changes.
            this.comboBoxWeldSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxWeldSize_SelectedIndexChanged);
            // 
            // labelElectrodeStrengthUnits
            // 
            this.labelElectrodeStrengthUnits.AutoSize = true;
            this.labelElectrodeStrengthUnits.Location = new System.Drawing.Point(294, 76);
            this.labelElectrodeStrengthUnits.Name = "labelElectrodeStrengthUnits";
            this.labelElectrodeStrengthUnits.Size = new System.Drawing.Size(20, 13);
            this.labelElectrodeStrengthUnits.TabIndex = 78;
            this.labelElectrodeStrengthUnits.Text = "ksi";
            // 
            // textBoxElectrodeStrength
            // 
            this.textBoxElectrodeStrength.Location = new System.Drawing.Point(226, 73);
            // Five characters allow entries such as "100.0"; the default "70.0" uses four.
            this.textBoxElectrodeStrength.MaxLength = 5;
            this.textBoxElectrodeStrength.Name = "textBoxElectrodeStrength";
            this.textBoxElectrodeStrength.Size = new System.Drawing.Size(62, 20);
            this.textBoxElectrodeStrength.TabIndex = 76;
            this.textBoxElectrodeStrength.Text = "70.0";
            this.textBoxElectrodeStrength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // The electrode strength box has its own Enter, KeyPress and Leave handlers.
            this.textBoxElectrodeStrength.Enter += new System.EventHandler(this.textBoxElectrodeStrength_Enter);
            this.textBoxElectrodeStrength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxElectrodeStrength_KeyPress);
            this.textBoxElectrodeStrength.Leave += new System.EventHandler(this.textBoxElectrodeStrength_Leave);
            // 
            // labelElectrodeStrength
            // 
            this.labelElectrodeStrength.AutoSize = true;
            this.labelElectrodeStrength.Location = new System.Drawing.Point(54, 76);
            this.labelElectrodeStrength.Name = "labelElectrodeStrength";
            this.labelElectrodeStrength.Size = new System.Drawing.Size(123, 13);
            this.labelElectrodeStrength.TabIndex = 77;
            this.labelElectrodeStrength.Text = "Electrode Strength  Fexx";
            // 
            // labelWeldSize
            // 
            this.labelWeldSize.AutoSize = true;
            this.labelWeldSize.Location = new System.Drawing.Point(54, 42);
            this.labelWeldSize.Name = "labelWeldSize";
            this.labelWeldSize.Size = new System.Drawing.Size(114, 13);
            this.labelWeldSize.TabIndex = 74;
            this.labelWeldSize.Text = "Fillet Weld Leg Size  w";
            // 
            // tabLoads
            // 
            this.tabLoads.BackColor = System.Drawing.Color.WhiteSmoke;
            // The loads and general pages are 601 by 621, much larger than the 392 by 161
            // materials pages, so they belong to a different, larger tab control; FixedSingle
            // draws a flat one-pixel border instead of the sunken Fixed3D border.
            this.tabLoads.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabLoads.Controls.Add(this.panelLoads);
            this.tabLoads.Location = new System.Drawing.Point(4, 25);
            this.tabLoads.Name = "tabLoads";
            this.tabLoads.Size = new System.Drawing.Size(601, 621);
            this.tabLoads.TabIndex = 2;
            this.tabLoads.Text = "Loads";
            // 
            // panelLoads
            // 
            this.panelLoads.BackColor = System.Drawing.Color.Transparent;
            // The first control added is front-most. The load-case tab control is therefore in
            // front of everything else on the panel, including the vertical load label and text
            // box, which lie inside its bounds.
            this.panelLoads.Controls.Add(this.tabControlLoadCases);
            // Twelve picture boxes share the same bounds. This method sets no Visible property on
            // them, so while all are visible the one added first here, the uncoped welded-welded
            // plate diagram, paints over the other eleven.
            this.panelLoads.Controls.Add(this.pictureBoxUncopedPlateWeldedWeldedLoads);
            this.panelLoads.Controls.Add(this.pictureBoxUncopedPlateWeldedBoltedLoads);
            this.panelLoads.Controls.Add(this.pictureBoxCopedPlateWeldedWeldedLoads);
            this.panelLoads.Controls.Add(this.pictureBoxCopedPlateWeldedBoltedLoads);
            this.panelLoads.Controls.Add(this.pictureBoxAngleCopedWeldedBoltedLoads);
            this.panelLoads.Controls.Add(this.pictureBoxAngleUncopedBoltedBoltedLoads);
            this.panelLoads.Controls.Add(this.pictureBoxAngleUncopedBoltedWeldedLoads);
            this.panelLoads.Controls.Add(this.pictureBoxAngleUncopedWeldedBoltedLoads);
            this.panelLoads.Controls.Add(this.pictureBoxAngleCopedWeldedWeldedLoads);
            this.panelLoads.Controls.Add(this.pictureBoxAngleUncopedWeldedWeldedLoads);
            this.panelLoads.Controls.Add(this.pictureBoxAngleCopedBoltedBoltedLoads);
            this.panelLoads.Controls.Add(this.pictureBoxAngleCopedBoltedWeldedLoads);
            this.panelLoads.Controls.Add(this.labelVerticalLoad);
            this.panelLoads.Controls.Add(this.labelPreCombinedUnits);
            this.panelLoads.Controls.Add(this.textBoxPreCombined);
            this.panelLoads.Controls.Add(this.groupBoxCombinations);
            this.panelLoads.Controls.Add(this.groupBoxDesignMethod);
            // The panel spans x 37 to 556 and y 20 to 606, inside the 601 by 621 page.
            this.panelLoads.Location = new System.Drawing.Point(37, 20);
            this.panelLoads.Name = "panelLoads";
            this.panelLoads.Size = new System.Drawing.Size(519, 586);
            this.panelLoads.TabIndex = 0;
            // 
            // tabControlLoadCases
            // 
            this.tabControlLoadCases.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControlLoadCases.Controls.Add(this.tabDead);
            this.tabControlLoadCases.Controls.Add(this.tabLive);
            this.tabControlLoadCases.Controls.Add(this.tabRLive);
            this.tabControlLoadCases.Controls.Add(this.tabSnow);
            this.tabControlLoadCases.Controls.Add(this.tabWind);
            this.tabControlLoadCases.Controls.Add(this.tabSeismic);
            // In Fixed size mode every header takes ItemSize: 54 pixels wide by 21 high. Six
            // headers take 6 × 54 = 324 pixels, which fits in the 348-pixel width; a seventh would
            // need 378 and would no longer fit on one row.
            this.tabControlLoadCases.ItemSize = new System.Drawing.Size(54, 21);
            this.tabControlLoadCases.Location = new System.Drawing.Point(91, 233);
            this.tabControlLoadCases.Name = "tabControlLoadCases";
            this.tabControlLoadCases.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // Index 0 opens the control on the Dead tab, the first page added.
            this.tabControlLoadCases.SelectedIndex = 0;
            // The control covers x 91 to 439 and y 233 to 334 of the panel. The vertical load
            // label at (158, 271) and the pre-combined box at (287, 268) fall inside that area,
            // and the tab control sits in front of them in z-order.
            this.tabControlLoadCases.Size = new System.Drawing.Size(348, 101);
            this.tabControlLoadCases.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlLoadCases.TabIndex = 50;
            // 
            // tabDead
            // 
            this.tabDead.BackColor = System.Drawing.Color.WhiteSmoke;
            // Each load-case page holds one labelled load box with a unit label; Wind and Seismic
            // add a step combo.
            this.tabDead.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabDead.Controls.Add(this.label288);
            this.tabDead.Controls.Add(this.label_P_Dead_units);
            this.tabDead.Controls.Add(this.textBoxDead);
            this.tabDead.Location = new System.Drawing.Point(4, 25);
            this.tabDead.Name = "tabDead";
            this.tabDead.Padding = new System.Windows.Forms.Padding(3);
            this.tabDead.Size = new System.Drawing.Size(340, 72);
            this.tabDead.TabIndex = 0;
            this.tabDead.Text = "Dead";
            // With UseVisualStyleBackColor true and visual styles enabled, the page paints the
            // theme background instead of the WhiteSmoke BackColor. Dead, Live, R Live and Snow
            // set it; Wind and Seismic do not, so their background can look different.
            this.tabDead.UseVisualStyleBackColor = true;
            // 
            // label288
            // 
            this.label288.AutoSize = true;
            this.label288.Location = new System.Drawing.Point(43, 26);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(82, 13);
            this.label288.TabIndex = 55;
            this.label288.Text = "Vertical Load  P";
            // 
            // label_P_Dead_units
            // 
            this.label_P_Dead_units.AutoSize = true;
            this.label_P_Dead_units.Location = new System.Drawing.Point(203, 26);
            this.label_P_Dead_units.Name = "label_P_Dead_units";
            this.label_P_Dead_units.Size = new System.Drawing.Size(21, 13);
            this.label_P_Dead_units.TabIndex = 54;
            this.label_P_Dead_units.Text = "kip";
            // 
            // textBoxDead
            // 
            this.textBoxDead.Location = new System.Drawing.Point(135, 23);
            // Margin only guides layout containers and snap lines; with an absolute Location on a
            // tab page it does not move the box.
            this.textBoxDead.Margin = new System.Windows.Forms.Padding(1);
            // The dead load box allows five characters, for example "150.0"; the live, R live,
            // snow, wind and seismic boxes allow four.
            this.textBoxDead.MaxLength = 5;
            this.textBoxDead.Name = "textBoxDead";
            this.textBoxDead.Size = new System.Drawing.Size(60, 20);
            this.textBoxDead.TabIndex = 18;
            this.textBoxDead.Text = "15.0";
            this.textBoxDead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Each load-case box has its own Enter, KeyPress and Leave handlers, so no character
            // or exit rule is shared among them.
            this.textBoxDead.Enter += new System.EventHandler(this.textBoxDead_Enter);
            this.textBoxDead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDead_KeyPress);
            this.textBoxDead.Leave += new System.EventHandler(this.textBoxDead_Leave);
            // 
            // tabLive
            // 
            this.tabLive.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabLive.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabLive.Controls.Add(this.label253);
            this.tabLive.Controls.Add(this.textBoxLive);
            this.tabLive.Controls.Add(this.label_P_Live_units);
            this.tabLive.Location = new System.Drawing.Point(4, 25);
            this.tabLive.Name = "tabLive";
            this.tabLive.Padding = new System.Windows.Forms.Padding(3);
            this.tabLive.Size = new System.Drawing.Size(340, 72);
            this.tabLive.TabIndex = 1;
            this.tabLive.Text = "Live";
            this.tabLive.UseVisualStyleBackColor = true;
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Location = new System.Drawing.Point(43, 26);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(82, 13);
            this.label253.TabIndex = 55;
            this.label253.Text = "Vertical Load  P";
            // 
            // textBoxLive
            // 
            this.textBoxLive.Location = new System.Drawing.Point(136, 23);
            this.textBoxLive.Margin = new System.Windows.Forms.Padding(1);
            // Four characters cap typed values at forms such as "99.9" or "9999"; the default
            // "8.0" uses three.
            this.textBoxLive.MaxLength = 4;
            this.textBoxLive.Name = "textBoxLive";
            this.textBoxLive.Size = new System.Drawing.Size(60, 20);
            this.textBoxLive.TabIndex = 19;
            this.textBoxLive.Text = "8.0";
            this.textBoxLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLive.Enter += new System.EventHandler(this.textBoxLive_Enter);
            this.textBoxLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxLive_KeyPress);
            this.textBoxLive.Leave += new System.EventHandler(this.textBoxLive_Leave);
            // 
            // label_P_Live_units
            // 
            this.label_P_Live_units.AutoSize = true;
            this.label_P_Live_units.Location = new System.Drawing.Point(203, 26);
            this.label_P_Live_units.Name = "label_P_Live_units";
            this.label_P_Live_units.Size = new System.Drawing.Size(21, 13);
            this.label_P_Live_units.TabIndex = 54;
            this.label_P_Live_units.Text = "kip";
            // 
            // tabRLive
            // 
            this.tabRLive.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabRLive.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabRLive.Controls.Add(this.label292);
            this.tabRLive.Controls.Add(this.label_P_RLive_units);
            this.tabRLive.Controls.Add(this.textBoxRLive);
            this.tabRLive.Location = new System.Drawing.Point(4, 25);
            this.tabRLive.Name = "tabRLive";
            this.tabRLive.Size = new System.Drawing.Size(340, 72);
            this.tabRLive.TabIndex = 2;
            this.tabRLive.Text = "R Live";
            this.tabRLive.UseVisualStyleBackColor = true;
            // 
            // label292
            // 
            this.label292.AutoSize = true;
            this.label292.Location = new System.Drawing.Point(43, 26);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(82, 13);
            this.label292.TabIndex = 55;
            this.label292.Text = "Vertical Load  P";
            // 
            // label_P_RLive_units
            // 
            this.label_P_RLive_units.AutoSize = true;
            this.label_P_RLive_units.Location = new System.Drawing.Point(203, 26);
            this.label_P_RLive_units.Name = "label_P_RLive_units";
            this.label_P_RLive_units.Size = new System.Drawing.Size(21, 13);
            this.label_P_RLive_units.TabIndex = 54;
            this.label_P_RLive_units.Text = "kip";
            // 
            // textBoxRLive
            // 
            this.textBoxRLive.Location = new System.Drawing.Point(136, 23);
            this.textBoxRLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBoxRLive.MaxLength = 4;
            this.textBoxRLive.Name = "textBoxRLive";
            this.textBoxRLive.Size = new System.Drawing.Size(60, 20);
            this.textBoxRLive.TabIndex = 20;
            // R live, snow, wind and seismic all start at "0.0"; only dead ("15.0") and live
            // ("8.0") start non-zero.
            this.textBoxRLive.Text = "0.0";
            this.textBoxRLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxRLive.Enter += new System.EventHandler(this.textBoxRLive_Enter);
            this.textBoxRLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxRLive_KeyPress);
            this.textBoxRLive.Leave += new System.EventHandler(this.textBoxRLive_Leave);
            // 
            // tabSnow
            // 
            this.tabSnow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabSnow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabSnow.Controls.Add(this.label243);
            this.tabSnow.Controls.Add(this.label_P_Snow_units);
            this.tabSnow.Controls.Add(this.textBoxSnow);
            this.tabSnow.Location = new System.Drawing.Point(4, 25);
            this.tabSnow.Name = "tabSnow";
            this.tabSnow.Size = new System.Drawing.Size(340, 72);
            this.tabSnow.TabIndex = 3;
            this.tabSnow.Text = "Snow";
            this.tabSnow.UseVisualStyleBackColor = true;
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Location = new System.Drawing.Point(43, 26);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(82, 13);
            this.label243.TabIndex = 36;
            this.label243.Text = "Vertical Load  P";
            // 
            // label_P_Snow_units
            // 
            this.label_P_Snow_units.AutoSize = true;
            this.label_P_Snow_units.Location = new System.Drawing.Point(203, 26);
            this.label_P_Snow_units.Name = "label_P_Snow_units";
            this.label_P_Snow_units.Size = new System.Drawing.Size(21, 13);
            this.label_P_Snow_units.TabIndex = 35;
            this.label_P_Snow_units.Text = "kip";
            // 
            // textBoxSnow
            // 
            this.textBoxSnow.Location = new System.Drawing.Point(136, 23);
            this.textBoxSnow.Margin = new System.Windows.Forms.Padding(1);
            this.textBoxSnow.MaxLength = 4;
            this.textBoxSnow.Name = "textBoxSnow";
            this.textBoxSnow.Size = new System.Drawing.Size(60, 20);
            this.textBoxSnow.TabIndex = 21;
            this.textBoxSnow.Text = "0.0";
            this.textBoxSnow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxSnow.Enter += new System.EventHandler(this.textBoxSnow_Enter);
            this.textBoxSnow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSnow_KeyPress);
            this.textBoxSnow.Leave += new System.EventHandler(this.textBoxSnow_Leave);
            // 
            // tabWind
            // 
            this.tabWind.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabWind.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The wind page adds a step caption and a step combo at the top right of the page,
            // above the load row.
            this.tabWind.Controls.Add(this.label5);
            this.tabWind.Controls.Add(this.comboBox_windSteps);
            this.tabWind.Controls.Add(this.textBoxWind);
            this.tabWind.Controls.Add(this.label302);
            this.tabWind.Controls.Add(this.label_P_Wind_units);
            this.tabWind.Location = new System.Drawing.Point(4, 25);
            this.tabWind.Name = "tabWind";
            this.tabWind.Size = new System.Drawing.Size(340, 72);
            this.tabWind.TabIndex = 4;
            // No UseVisualStyleBackColor is set here, so this page keeps the WhiteSmoke BackColor.
            this.tabWind.Text = "Wind";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(229, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 77;
            this.label5.Text = "Wind step";
            // 
            // comboBox_windSteps
            // 
            this.comboBox_windSteps.CausesValidation = false;
            this.comboBox_windSteps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_windSteps.FormattingEnabled = true;
            // Twelve step strings "1" to "12"; each item's index is its number minus one, so "5"
            // is at index 4. Nothing here selects a step.
            this.comboBox_windSteps.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            // The combo spans x 290 to 332, within the 340-pixel page width.
            this.comboBox_windSteps.Location = new System.Drawing.Point(290, 4);
            this.comboBox_windSteps.Name = "comboBox_windSteps";
            this.comboBox_windSteps.Size = new System.Drawing.Size(42, 21);
            this.comboBox_windSteps.TabIndex = 76;
            // SelectionChangeCommitted fires only when the user commits a choice from the list;
            // assigning SelectedIndex in code does not raise it, unlike the SelectedIndexChanged
            // used by the bolt and weld combos.
            this.comboBox_windSteps.SelectionChangeCommitted += new System.EventHandler(this.comboBox_windSteps_SelectionChangeCommitted);
            // 
            // textBoxWind
            // 
            this.textBoxWind.Location = new System.Drawing.Point(136, 23);
            this.textBoxWind.Margin = new System.Windows.Forms.Padding(1);
            // Wind shares the four-character limit of the other non-dead load boxes.
            this.textBoxWind.MaxLength = 4;
            this.textBoxWind.Name = "textBoxWind";
            this.textBoxWind.Size = new System.Drawing.Size(60, 20);
            this.textBoxWind.TabIndex = 22;
            this.textBoxWind.Text = "0.0";
            this.textBoxWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxWind.Enter += new System.EventHandler(this.textBoxWind_Enter);
            this.textBoxWind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxWind_KeyPress);
            this.textBoxWind.Leave += new System.EventHandler(this.textBoxWind_Leave);
            // 
            // label302
            // 
            this.label302.AutoSize = true;
            this.label302.Location = new System.Drawing.Point(43, 26);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(82, 13);
            this.label302.TabIndex = 55;
            this.label302.Text = "Vertical Load  P";
            // 
            // label_P_Wind_units
            // 
            this.label_P_Wind_units.AutoSize = true;
            this.label_P_Wind_units.Location = new System.Drawing.Point(203, 26);
            this.label_P_Wind_units.Name = "label_P_Wind_units";
            this.label_P_Wind_units.Size = new System.Drawing.Size(21, 13);
            this.label_P_Wind_units.TabIndex = 54;
            this.label_P_Wind_units.Text = "kip";
            // 
            // tabSeismic
            // 
            this.tabSeismic.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabSeismic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabSeismic.Controls.Add(this.label8);
            this.tabSeismic.Controls.Add(this.comboBox_seismicSteps);
            this.tabSeismic.Controls.Add(this.label312);
            this.tabSeismic.Controls.Add(this.label_P_Seismic_units);
            this.tabSeismic.Controls.Add(this.textBoxSeismic);
            this.tabSeismic.Location = new System.Drawing.Point(4, 25);
            this.tabSeismic.Name = "tabSeismic";
            this.tabSeismic.Size = new System.Drawing.Size(340, 72);
            this.tabSeismic.TabIndex = 5;
            // The seismic page mirrors the wind page with its own step combo and handlers.
            this.tabSeismic.Text = "Seismic";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(213, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 77;
            this.label8.Text = "Seismic step";
            // 
            // comboBox_seismicSteps
            // 
            this.comboBox_seismicSteps.CausesValidation = false;
            this.comboBox_seismicSteps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_seismicSteps.FormattingEnabled = true;
            // Six step strings "1" to "6", index = number minus one, so "6" is at index 5.
            this.comboBox_seismicSteps.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboBox_seismicSteps.Location = new System.Drawing.Point(288, 4);
            this.comboBox_seismicSteps.Name = "comboBox_seismicSteps";
            this.comboBox_seismicSteps.Size = new System.Drawing.Size(42, 21);
            this.comboBox_seismicSteps.TabIndex = 76;
            // As with wind, only a user-committed choice fires this handler.
            this.comboBox_seismicSteps.SelectionChangeCommitted += new System.EventHandler(this.comboBox_seismicSteps_SelectionChangeCommitted);
            // 
            // label312
            // 
            this.label312.AutoSize = true;
            this.label312.Location = new System.Drawing.Point(43, 26);
            this.label312.Name = "label312";
            this.label312.Size = new System.Drawing.Size(82, 13);
            this.label312.TabIndex = 55;
            this.label312.Text = "Vertical Load  P";
            // 
            // label_P_Seismic_units
            // 
            this.label_P_Seismic_units.AutoSize = true;
            this.label_P_Seismic_units.Location = new System.Drawing.Point(203, 26);
            this.label_P_Seismic_units.Name = "label_P_Seismic_units";
            this.label_P_Seismic_units.Size = new System.Drawing.Size(21, 13);
            this.label_P_Seismic_units.TabIndex = 54;
            this.label_P_Seismic_units.Text = "kip";
            // 
            // textBoxSeismic
            // 
            this.textBoxSeismic.Location = new System.Drawing.Point(136, 23);
            this.textBoxSeismic.Margin = new System.Windows.Forms.Padding(1);
            // The seismic box keeps the same four-character cap and "0.0" default as the wind box.
            this.textBoxSeismic.MaxLength = 4;
            this.textBoxSeismic.Name = "textBoxSeismic";
            this.textBoxSeismic.Size = new System.Drawing.Size(60, 20);
            this.textBoxSeismic.TabIndex = 24;
            this.textBoxSeismic.Text = "0.0";
            this.textBoxSeismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxSeismic.Enter += new System.EventHandler(this.textBoxSeismic_Enter);
            this.textBoxSeismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSeismic_KeyPress);
            this.textBoxSeismic.Leave += new System.EventHandler(this.textBoxSeismic_Leave);
            // 
            // pictureBoxUncopedPlateWeldedWeldedLoads
            // 
            this.pictureBoxUncopedPlateWeldedWeldedLoads.Image = global::Connections.Properties.Resources.plate_uncoped_welded_welded_loads;
            this.pictureBoxUncopedPlateWeldedWeldedLoads.Location = new System.Drawing.Point(156, 350);
            this.pictureBoxUncopedPlateWeldedWeldedLoads.Name = "pictureBoxUncopedPlateWeldedWeldedLoads";
            this.pictureBoxUncopedPlateWeldedWeldedLoads.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxUncopedPlateWeldedWeldedLoads.TabIndex = 49;
            this.pictureBoxUncopedPlateWeldedWeldedLoads.TabStop = false;
            // 
            // pictureBoxUncopedPlateWeldedBoltedLoads
            // 
            this.pictureBoxUncopedPlateWeldedBoltedLoads.Image = global::Connections.Properties.Resources.plate_uncoped_welded_bolted_loads;
            this.pictureBoxUncopedPlateWeldedBoltedLoads.Location = new System.Drawing.Point(156, 350);
            this.pictureBoxUncopedPlateWeldedBoltedLoads.Name = "pictureBoxUncopedPlateWeldedBoltedLoads";
            this.pictureBoxUncopedPlateWeldedBoltedLoads.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxUncopedPlateWeldedBoltedLoads.TabIndex = 48;
            this.pictureBoxUncopedPlateWeldedBoltedLoads.TabStop = false;
            // 
            // pictureBoxCopedPlateWeldedWeldedLoads
            // 
            this.pictureBoxCopedPlateWeldedWeldedLoads.Image = global::Connections.Properties.Resources.plate_coped_welded_welded_loads;
            this.pictureBoxCopedPlateWeldedWeldedLoads.Location = new System.Drawing.Point(156, 350);
            this.pictureBoxCopedPlateWeldedWeldedLoads.Name = "pictureBoxCopedPlateWeldedWeldedLoads";
            this.pictureBoxCopedPlateWeldedWeldedLoads.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxCopedPlateWeldedWeldedLoads.TabIndex = 47;
            this.pictureBoxCopedPlateWeldedWeldedLoads.TabStop = false;
            // 
            // pictureBoxCopedPlateWeldedBoltedLoads
            // 
            this.pictureBoxCopedPlateWeldedBoltedLoads.Image = global::Connections.Properties.Resources.plate_coped_welded_bolted_loads;
            this.pictureBoxCopedPlateWeldedBoltedLoads.Location = new System.Drawing.Point(156, 350);
            this.pictureBoxCopedPlateWeldedBoltedLoads.Name = "pictureBoxCopedPlateWeldedBoltedLoads";
            this.pictureBoxCopedPlateWeldedBoltedLoads.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxCopedPlateWeldedBoltedLoads.TabIndex = 46;
            this.pictureBoxCopedPlateWeldedBoltedLoads.TabStop = false;
            // 
            // pictureBoxAngleCopedWeldedBoltedLoads
            // 
            this.pictureBoxAngleCopedWeldedBoltedLoads.Image = global::Connections.Properties.Resources.angle_coped_welded_bolted_loads;
            this.pictureBoxAngleCopedWeldedBoltedLoads.Location = new System.Drawing.Point(156, 350);
            this.pictureBoxAngleCopedWeldedBoltedLoads.Name = "pictureBoxAngleCopedWeldedBoltedLoads";
            this.pictureBoxAngleCopedWeldedBoltedLoads.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxAngleCopedWeldedBoltedLoads.TabIndex = 43;
            this.pictureBoxAngleCopedWeldedBoltedLoads.TabStop = false;
            // 
            // pictureBoxAngleUncopedBoltedBoltedLoads
            // 
            this.pictureBoxAngleUncopedBoltedBoltedLoads.Image = global::Connections.Properties.Resources.angle_uncoped_bolted_bolted_loads;
            this.pictureBoxAngleUncopedBoltedBoltedLoads.Location = new System.Drawing.Point(156, 350);
            this.pictureBoxAngleUncopedBoltedBoltedLoads.Name = "pictureBoxAngleUncopedBoltedBoltedLoads";
            this.pictureBoxAngleUncopedBoltedBoltedLoads.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxAngleUncopedBoltedBoltedLoads.TabIndex = 38;
            this.pictureBoxAngleUncopedBoltedBoltedLoads.TabStop = false;
            // 
            // pictureBoxAngleUncopedBoltedWeldedLoads
            // 
            this.pictureBoxAngleUncopedBoltedWeldedLoads.Image = global::Connections.Properties.Resources.angle_uncoped_bolted_welded_loads;
            this.pictureBoxAngleUncopedBoltedWeldedLoads.Location = new System.Drawing.Point(156, 350);
            this.pictureBoxAngleUncopedBoltedWeldedLoads.Name = "pictureBoxAngleUncopedBoltedWeldedLoads";
            this.pictureBoxAngleUncopedBoltedWeldedLoads.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxAngleUncopedBoltedWeldedLoads.TabIndex = 40;
            this.pictureBoxAngleUncopedBoltedWeldedLoads.TabStop = false;
            // 
            // pictureBoxAngleUncopedWeldedBoltedLoads
            // 
            this.pictureBoxAngleUncopedWeldedBoltedLoads.Image = global::Connections.Properties.Resources.angle_uncoped_welded_bolted_loads;
            this.pictureBoxAngleUncopedWeldedBoltedLoads.Location = new System.Drawing.Point(156, 350);
            this.pictureBoxAngleUncopedWeldedBoltedLoads.Name = "pictureBoxAngleUncopedWeldedBoltedLoads";
            this.pictureBoxAngleUncopedWeldedBoltedLoads.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxAngleUncopedWeldedBoltedLoads.TabIndex = 42;
            this.pictureBoxAngleUncopedWeldedBoltedLoads.TabStop = false;
            // 
            // pictureBoxAngleCopedWeldedWeldedLoads
            // 
            this.pictureBoxAngleCopedWeldedWeldedLoads.Image = global::Connections.Properties.Resources.angle_coped_welded_welded_loads;
            this.pictureBoxAngleCopedWeldedWeldedLoads.Location = new System.Drawing.Point(156, 350);
            this.pictureBoxAngleCopedWeldedWeldedLoads.Name = "pictureBoxAngleCopedWeldedWeldedLoads";
            this.pictureBoxAngleCopedWeldedWeldedLoads.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxAngleCopedWeldedWeldedLoads.TabIndex = 44;
            this.pictureBoxAngleCopedWeldedWeldedLoads.TabStop = false;
            // 
            // pictureBoxAngleUncopedWeldedWeldedLoads
            // 
            this.pictureBoxAngleUncopedWeldedWeldedLoads.Image = global::Connections.Properties.Resources.angle_uncoped_welded_welded_loads;
            this.pictureBoxAngleUncopedWeldedWeldedLoads.Location = new System.Drawing.Point(156, 350);
            this.pictureBoxAngleUncopedWeldedWeldedLoads.Name = "pictureBoxAngleUncopedWeldedWeldedLoads";
            this.pictureBoxAngleUncopedWeldedWeldedLoads.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxAngleUncopedWeldedWeldedLoads.TabIndex = 45;
            this.pictureBoxAngleUncopedWeldedWeldedLoads.TabStop = false;
            // 
            // pictureBoxAngleCopedBoltedBoltedLoads
            // 
            this.pictureBoxAngleCopedBoltedBoltedLoads.BackgroundImage = global::Connections.Properties.Resources.angle_coped_bolted_bolted_loads;
            this.pictureBoxAngleCopedBoltedBoltedLoads.Location = new System.Drawing.Point(156, 350);
            this.pictureBoxAngleCopedBoltedBoltedLoads.Name = "pictureBoxAngleCopedBoltedBoltedLoads";
            this.pictureBoxAngleCopedBoltedBoltedLoads.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxAngleCopedBoltedBoltedLoads.TabIndex = 39;
            this.pictureBoxAngleCopedBoltedBoltedLoads.TabStop = false;
            // 
            // pictureBoxAngleCopedBoltedWeldedLoads
            // 
            this.pictureBoxAngleCopedBoltedWeldedLoads.Image = global::Connections.Properties.Resources.angle_coped_bolted_welded_loads;
            this.pictureBoxAngleCopedBoltedWeldedLoads.Location = new System.Drawing.Point(156, 350);
            this.pictureBoxAngleCopedBoltedWeldedLoads.Name = "pictureBoxAngleCopedBoltedWeldedLoads";
            this.pictureBoxAngleCopedBoltedWeldedLoads.Size = new System.Drawing.Size(230, 200);
            this.pictureBoxAngleCopedBoltedWeldedLoads.TabIndex = 41;
            this.pictureBoxAngleCopedBoltedWeldedLoads.TabStop = false;
            // 
            // labelVerticalLoad
            // 
            this.labelVerticalLoad.AutoSize = true;
            // This label and the box beside it lie inside the bounds of the load-case tab control,
            // which is in front of them in z-order.
            this.labelVerticalLoad.Location = new System.Drawing.Point(158, 271);
            this.labelVerticalLoad.Name = "labelVerticalLoad";
            this.labelVerticalLoad.Size = new System.Drawing.Size(82, 13);
            this.labelVerticalLoad.TabIndex = 33;
            this.labelVerticalLoad.Text = "Vertical Load  P";
            // 
            // labelPreCombinedUnits
            // 
            this.labelPreCombinedUnits.AutoSize = true;
            this.labelPreCombinedUnits.Location = new System.Drawing.Point(353, 271);
            this.labelPreCombinedUnits.Name = "labelPreCombinedUnits";
            this.labelPreCombinedUnits.Size = new System.Drawing.Size(21, 13);
            this.labelPreCombinedUnits.TabIndex = 35;
            this.labelPreCombinedUnits.Text = "kip";
            // 
            // textBoxPreCombined
            // 
            this.textBoxPreCombined.Location = new System.Drawing.Point(287, 268);
            // Six characters allow entries such as "1000.0"; the default "60.0" uses four.
            this.textBoxPreCombined.MaxLength = 6;
            this.textBoxPreCombined.Name = "textBoxPreCombined";
            this.textBoxPreCombined.Size = new System.Drawing.Size(60, 20);
            this.textBoxPreCombined.TabIndex = 34;
            this.textBoxPreCombined.Text = "60.0";
            this.textBoxPreCombined.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // The pre-combined box has its own Enter, KeyPress and Leave handlers.
            this.textBoxPreCombined.Enter += new System.EventHandler(this.textBoxPreCombined_Enter);
            this.textBoxPreCombined.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPreCombined_KeyPress);
            this.textBoxPreCombined.Leave += new System.EventHandler(this.textBoxPreCombined_Leave);
            // 
            // groupBoxCombinations
            // 
            this.groupBoxCombinations.Controls.Add(this.buttonCombinations);
            this.groupBoxCombinations.Controls.Add(this.radioButtonLoadCases);
            this.groupBoxCombinations.Controls.Add(this.radioButtonPreCombined);
            this.groupBoxCombinations.Location = new System.Drawing.Point(82, 25);
            this.groupBoxCombinations.Name = "groupBoxCombinations";
            this.groupBoxCombinations.Size = new System.Drawing.Size(360, 98);
            this.groupBoxCombinations.TabIndex = 32;
            this.groupBoxCombinations.TabStop = false;
            this.groupBoxCombinations.Text = "Combinations";
            // 
            // buttonCombinations
            // 
            this.buttonCombinations.BackColor = System.Drawing.Color.White;
            this.buttonCombinations.Location = new System.Drawing.Point(87, 65);
            this.buttonCombinations.Name = "buttonCombinations";
            this.buttonCombinations.Size = new System.Drawing.Size(181, 23);
            this.buttonCombinations.TabIndex = 31;
            this.buttonCombinations.Text = "Go to Load Combinations";
            this.buttonCombinations.UseVisualStyleBackColor = false;
            // The button reuses the handler named for a menu item, so it does what that handler
            // does; the sender passed in is this Button, so any handler code that casts sender to
            // a menu item type would not match it.
            this.buttonCombinations.Click += new System.EventHandler(this.combinationsToolStripMenuItem_Click);
            // 
            // radioButtonLoadCases
            // 
            this.radioButtonLoadCases.AutoSize = true;
            this.radioButtonLoadCases.Location = new System.Drawing.Point(22, 42);
            this.radioButtonLoadCases.Name = "radioButtonLoadCases";
            this.radioButtonLoadCases.Size = new System.Drawing.Size(304, 17);
            this.radioButtonLoadCases.TabIndex = 30;
            // Only radioButtonPreCombined gets a CheckedChanged handler. Radio buttons in the same
            // container uncheck each other automatically, so choosing this one also unchecks the
            // pre-combined button and fires that handler.
            this.radioButtonLoadCases.Text = "Specify a set of nominal loads and let ALNORIO combine them";
            this.radioButtonLoadCases.UseVisualStyleBackColor = true;
            // 
            // radioButtonPreCombined
            // 
            this.radioButtonPreCombined.AutoSize = true;
            // Checked is set before the CheckedChanged handler is attached a few statements later,
            // so the handler does not run for this initial state. Moving the hookup above this
            // assignment would make the handler run during setup.
            this.radioButtonPreCombined.Checked = true;
            this.radioButtonPreCombined.Location = new System.Drawing.Point(22, 19);
            this.radioButtonPreCombined.Name = "radioButtonPreCombined";
            this.radioButtonPreCombined.Size = new System.Drawing.Size(235, 17);
            this.radioButtonPreCombined.TabIndex = 29;
            this.radioButtonPreCombined.TabStop = true;
            this.radioButtonPreCombined.Text = "Specify one single set of pre-combined loads";
            this.radioButtonPreCombined.UseVisualStyleBackColor = true;
            this.radioButtonPreCombined.CheckedChanged += new System.EventHandler(this.radioButtonPreCombined_CheckedChanged);
            // 
            // groupBoxDesignMethod
            // 
            this.groupBoxDesignMethod.BackColor = System.Drawing.Color.Transparent;
            // The ASD and LRFD buttons share this group, so checking one unchecks the other.
            this.groupBoxDesignMethod.Controls.Add(this.radioButtonLRFD);
            this.groupBoxDesignMethod.Controls.Add(this.radioButtonASD);
            this.groupBoxDesignMethod.Location = new System.Drawing.Point(112, 146);
            this.groupBoxDesignMethod.Name = "groupBoxDesignMethod";
            this.groupBoxDesignMethod.Size = new System.Drawing.Size(308, 70);
            this.groupBoxDesignMethod.TabIndex = 14;
            this.groupBoxDesignMethod.TabStop = false;
            this.groupBoxDesignMethod.Text = "Design Method";
            // 
            // radioButtonLRFD
            // 
            this.radioButtonLRFD.AutoSize = true;
            this.radioButtonLRFD.Location = new System.Drawing.Point(47, 42);
            this.radioButtonLRFD.Name = "radioButtonLRFD";
            this.radioButtonLRFD.Size = new System.Drawing.Size(188, 17);
            this.radioButtonLRFD.TabIndex = 12;
            // TabStop true lets the LRFD button be reached with Tab.
            this.radioButtonLRFD.TabStop = true;
            this.radioButtonLRFD.Text = "LRFD - Specify the factored loads.";
            this.radioButtonLRFD.UseVisualStyleBackColor = true;
            // 
            // radioButtonASD
            // 
            this.radioButtonASD.AutoSize = true;
            // ASD starts checked, again before its handler is attached, so setup does not run the
            // handler.
            this.radioButtonASD.Checked = true;
            this.radioButtonASD.Location = new System.Drawing.Point(47, 19);
            this.radioButtonASD.Name = "radioButtonASD";
            this.radioButtonASD.Size = new System.Drawing.Size(177, 17);
            this.radioButtonASD.TabIndex = 11;
            this.radioButtonASD.TabStop = true;
            this.radioButtonASD.Text = "ASD - Specify the service loads.";
            this.radioButtonASD.UseVisualStyleBackColor = true;
            // This single handler runs in both directions: checking LRFD unchecks ASD, which
            // raises CheckedChanged on ASD, so the handler must read Checked to tell which method
            // is selected.
            this.radioButtonASD.CheckedChanged += new System.EventHandler(this.ASDButton_CheckedChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
            // The general page shares the 601 by 621 size and FixedSingle border of the loads
            // page.
            this.tabGeneral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabGeneral.Controls.Add(this.groupBoxResources);
            this.tabGeneral.Controls.Add(this.panelGeneral);
            this.tabGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(601, 621);
            this.tabGeneral.TabIndex = 3;
            this.tabGeneral.Text = "General";
            // 
            // groupBoxResources
            // 
            this.groupBoxResources.Controls.Add(this.linkLabel5);
            this.groupBoxResources.Controls.Add(this.linkLabel4);
            this.groupBoxResources.Controls.Add(this.linkLabel3);
            this.groupBoxResources.Controls.Add(this.linkLabel2);
            this.groupBoxResources.Controls.Add(this.linkLabel1);
            this.groupBoxResources.Controls.Add(this.label245);
            this.groupBoxResources.Controls.Add(this.label341);
            this.groupBoxResources.Location = new System.Drawing.Point(38, 356);
            this.groupBoxResources.Name = "groupBoxResources";
            this.groupBoxResources.Size = new System.Drawing.Size(415, 236);
            this.groupBoxResources.TabIndex = 107;
            this.groupBoxResources.TabStop = false;
            this.groupBoxResources.Text = "Resources";
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            // Visual order top to bottom is linkLabel1 (y 55), linkLabel5 (116), linkLabel2 (139),
            // linkLabel3 (163), linkLabel4 (188), but TabIndex runs 18 for linkLabel1 through 22
            // for linkLabel5, so Tab visits linkLabel5 last even though it is second on screen.
            this.linkLabel5.Location = new System.Drawing.Point(16, 116);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(174, 13);
            this.linkLabel5.TabIndex = 22;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "Structural Steel Design - Blog Posts";
            // A LinkLabel opens nothing by itself; each link's action comes solely from its
            // LinkClicked handler.
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(16, 188);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(255, 13);
            this.linkLabel4.TabIndex = 21;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Shear Connections: Overview of the Design Process";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(16, 163);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(272, 13);
            this.linkLabel3.TabIndex = 20;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "How to Design Shear Connections Using ALNORIO STEEL";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(16, 139);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(246, 13);
            this.linkLabel2.TabIndex = 19;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Structural Steel Design – ALNORIO STEEL 5 Release";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            // linkLabel1 sits directly under the label341 caption at y = 33.
            this.linkLabel1.Location = new System.Drawing.Point(16, 55);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(149, 13);
            this.linkLabel1.TabIndex = 18;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "ALNORIO STEEL documentation";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label245
            // 
            this.label245.AutoSize = true;
            // This caption sits above linkLabel5 at y = 116 and precedes the other three links
            // further down.
            this.label245.Location = new System.Drawing.Point(16, 96);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(261, 13);
            this.label245.TabIndex = 17;
            this.label245.Text = "For engineering background please see our blog post:";
            // 
            // label341
            // 
            this.label341.AutoSize = true;
            this.label341.Location = new System.Drawing.Point(16, 33);
            this.label341.Name = "label341";
            this.label341.Size = new System.Drawing.Size(198, 13);
            this.label341.TabIndex = 16;
            this.label341.Text = "For examples of steel design please visit:";
            // 
            // panelGeneral
            // 
            this.panelGeneral.Controls.Add(this.companyNameText);
            this.panelGeneral.Controls.Add(this.labelCompany);
            this.panelGeneral.Controls.Add(this.labelNotes);
            this.panelGeneral.Controls.Add(this.textBoxNotes);
            this.panelGeneral.Controls.Add(this.textBoxDescription);
            this.panelGeneral.Controls.Add(this.labelDescription);
            this.panelGeneral.Controls.Add(this.textBoxEngineer);
            this.panelGeneral.Controls.Add(this.labelEngineer);
            this.panelGeneral.Controls.Add(this.textBoxProject);
            this.panelGeneral.Controls.Add(this.labelProject);
            this.panelGeneral.Location = new System.Drawing.Point(23, 20);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Size = new System.Drawing.Size(400, 302);
            this.panelGeneral.TabIndex = 12;
            // 
            // companyNameText
            // 
            this.companyNameText.BackColor = System.Drawing.SystemColors.Info;
            // Disabled, the box cannot take focus and leaves the tab order; ReadOnly additionally
            // blocks edits whenever Enabled is later turned on.
            this.companyNameText.Enabled = false;
            this.companyNameText.Location = new System.Drawing.Point(99, 12);
            this.companyNameText.Name = "companyNameText";
            this.companyNameText.ReadOnly = true;
            this.companyNameText.Size = new System.Drawing.Size(266, 20);
            this.companyNameText.TabIndex = 9;
            // The default text is placeholder wording shown until something assigns a name.
            this.companyNameText.Text = "Your Company Name";
            // 
            // labelCompany
            // 
            this.labelCompany.Location = new System.Drawing.Point(22, 15);
            this.labelCompany.Name = "labelCompany";
            this.labelCompany.Size = new System.Drawing.Size(63, 13);
            this.labelCompany.TabIndex = 8;
            this.labelCompany.Text = "Company:";
            this.labelCompany.TextAlign = System.Drawing.ContentAlignment.TopRight;
        }
    }
}
