/*
 * Declares the partial WinForms dialog class frmLngLabels. It is a Form whose members are a single
 * close button, a TabControl with seven TabPage fields, an Edit, Save and Cancel button trio for
 * each numbered page, many TextBox fields grouped under Panel fields, and a handful of state
 * fields. The only behaviour here is Dispose, which releases the components container and then
 * hands off to Form's own disposal. The state fields are three bool flags, a caption list, a
 * reference to an frmMainApp instance and a DataTable; each starts at false or null. Every control
 * field also stays null until something creates and assigns it, so code must not touch them before
 * that.
 */
#region USING DIRECTIVES

using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Windows.Forms;

#endregion USING DIRECTIVES

namespace ixnolix {
	public partial class frmLngLabels : Form {
		#region CONTROLS

		/// <summary>
		/// Container for non-control components that must be disposed together with the form.
		/// Dispose checks it for null before use, so the form works even if the container is never
		/// created.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// btnClose is a single button of its own, separate from the per-page Edit, Save and Cancel
		/// buttons declared below.
		/// </summary>
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// tabControl1 and the TabPage fields (tabPage1 to tabPage4 here, tabPage5, tabPage6 and
		/// tabPage7 further down) are independent references. A page only shows in the control once
		/// it is added to tabControl1's TabPages collection; declaring it here is not enough.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Each of the seven pages has an Edit, Save and Cancel button named with the suffix Pg1 to
		/// Pg7. The trios are scattered through this list: btnCancelPg1 sits much lower, and
		/// btnEditPg4 comes after the page 5 and 6 buttons. Search by suffix rather than by
		/// position when changing one page's buttons.
		/// </summary>
		private System.Windows.Forms.Button btnEditPg1;
		private System.Windows.Forms.Button btnSavePg1;
		private System.Windows.Forms.Button btnEditPg2;
		private System.Windows.Forms.Button btnSavePg2;
		private System.Windows.Forms.Button btnCancelPg2;
		/// <summary>
		/// Despite the lb prefix, every lbNNN field is typed TextBox, not Label, so it has
		/// ReadOnly, Enabled and an editable Text. The Name property a control gets at runtime need
		/// not equal its field identifier, and lookups by string such as Controls.Find go through
		/// Name.
		/// </summary>
		private System.Windows.Forms.TextBox lb302;
		private System.Windows.Forms.TextBox lb301;
		private System.Windows.Forms.TextBox lb325;
		private System.Windows.Forms.TextBox lb316;
		private System.Windows.Forms.TextBox lb324;
		private System.Windows.Forms.TextBox lb313;
		private System.Windows.Forms.TextBox lb323;
		private System.Windows.Forms.TextBox lb317;
		private System.Windows.Forms.TextBox lb322;
		private System.Windows.Forms.TextBox lb315;
		private System.Windows.Forms.TextBox lb314;
		private System.Windows.Forms.TextBox lb321;
		private System.Windows.Forms.TextBox lb312;
		private System.Windows.Forms.TextBox lb311;
		/// <summary>
		/// Panels only group controls for layout. A TextBox's parent is whichever panel or page
		/// Controls collection it is added to; the order of declarations in this list does not
		/// decide it.
		/// </summary>
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.TextBox lb170;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TextBox lb160;
		private System.Windows.Forms.TextBox lb161;
		private System.Windows.Forms.TextBox lb162;
		private System.Windows.Forms.TextBox lb163;
		/// <summary>
		/// panel4_9014, panel4_9013 and panel4_14 are three distinct Panel fields. Their suffixes
		/// are just part of the identifiers; nothing in this class body derives anything from the
		/// digits.
		/// </summary>
		private System.Windows.Forms.Panel panel4_9014;
		private System.Windows.Forms.TextBox lb195;
		private System.Windows.Forms.TextBox lb194;
		private System.Windows.Forms.TextBox lb193;
		private System.Windows.Forms.TextBox lb192;
		private System.Windows.Forms.TextBox lb191;
		private System.Windows.Forms.TextBox lb190;
		/// <summary>
		/// lb100_1 here, and lb100_2 and lb100_3 further down, are three separate TextBox fields.
		/// C# forbids two fields with the same name, so each needs its own suffix, and each is
		/// created and configured independently of the others.
		/// </summary>
		private System.Windows.Forms.TextBox lb100_1;
		private System.Windows.Forms.TextBox lb189;
		private System.Windows.Forms.TextBox lb188;
		private System.Windows.Forms.TextBox lb187;
		private System.Windows.Forms.TextBox lb186;
		private System.Windows.Forms.TextBox lb185;
		private System.Windows.Forms.TextBox lb184;
		private System.Windows.Forms.TextBox lb183;
		private System.Windows.Forms.TextBox lb182;
		private System.Windows.Forms.TextBox lb181;
		private System.Windows.Forms.TextBox lb180;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.TextBox lb172;
		private System.Windows.Forms.TextBox lb224;
		private System.Windows.Forms.TextBox lb226;
		private System.Windows.Forms.TextBox lb222;
		private System.Windows.Forms.TextBox lb225;
		private System.Windows.Forms.TextBox lb221;
		private System.Windows.Forms.TextBox lb220;
		private System.Windows.Forms.Button btnEditPg3;
		private System.Windows.Forms.Button btnSavePg3;
		private System.Windows.Forms.Button btnCancelPg3;
		private System.Windows.Forms.TextBox lb247;
		private System.Windows.Forms.TextBox lb240;
		private System.Windows.Forms.TextBox lb249;
		private System.Windows.Forms.TextBox lb244;
		private System.Windows.Forms.TextBox lb243;
		private System.Windows.Forms.TextBox lb242;
		private System.Windows.Forms.TextBox lb248;
		private System.Windows.Forms.TextBox lb227;
		private System.Windows.Forms.TextBox lb250;
		private System.Windows.Forms.TextBox lb245;
		private System.Windows.Forms.TextBox lb260;
		private System.Windows.Forms.TextBox lb265;
		private System.Windows.Forms.TextBox lb264;
		private System.Windows.Forms.TextBox lb263;
		private System.Windows.Forms.TextBox lb262;
		private System.Windows.Forms.TextBox lb261;
		private System.Windows.Forms.TextBox lb207;
		private System.Windows.Forms.TextBox lb206;
		private System.Windows.Forms.TextBox lb202;
		private System.Windows.Forms.TextBox lb205;
		private System.Windows.Forms.Panel panel4_9013;
		private System.Windows.Forms.TextBox lb100_2;
		private System.Windows.Forms.TextBox lb110;
		private System.Windows.Forms.TextBox lb109;
		private System.Windows.Forms.TextBox lb108;
		private System.Windows.Forms.TextBox lb107;
		private System.Windows.Forms.TextBox lb106;
		private System.Windows.Forms.TextBox lb105;
		private System.Windows.Forms.TextBox lb104;
		private System.Windows.Forms.TextBox lb103;
		private System.Windows.Forms.TextBox lb102;
		private System.Windows.Forms.TextBox lb101;
		private System.Windows.Forms.Panel panel4_14;
		private System.Windows.Forms.TextBox lb127;
		private System.Windows.Forms.TextBox lb100_3;
		private System.Windows.Forms.TextBox lb126;
		private System.Windows.Forms.TextBox lb125;
		private System.Windows.Forms.TextBox lb124;
		private System.Windows.Forms.TextBox lb123;
		private System.Windows.Forms.TextBox lb122;
		private System.Windows.Forms.TextBox lb121;
		private System.Windows.Forms.TextBox lb120;
		private System.Windows.Forms.TextBox lb119;
		private System.Windows.Forms.TextBox lb118;
		private System.Windows.Forms.TextBox lb117;
		private System.Windows.Forms.Button btnCancelPg1;
		private System.Windows.Forms.TextBox lb257;
		private System.Windows.Forms.TextBox lb256;
		private System.Windows.Forms.TextBox lb255;
		private System.Windows.Forms.TextBox lb254;
		private System.Windows.Forms.TextBox lb253;
		private System.Windows.Forms.TextBox lb252;
		private System.Windows.Forms.TextBox lb251;
		private System.Windows.Forms.TextBox lb266;
		private System.Windows.Forms.TextBox lb203;
		private System.Windows.Forms.TextBox lb204;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		/// <summary>
		/// The textBoxN fields start at textBox1 and have gaps; for example there is no textBox54,
		/// textBox63 or textBox70. A missing number is therefore not an error, but a new field must
		/// not reuse a name already declared here, or the class will not compile.
		/// </summary>
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.TextBox textBox7;
		private System.Windows.Forms.TextBox textBox8;
		private System.Windows.Forms.TextBox textBox9;
		private System.Windows.Forms.TextBox textBox10;
		private System.Windows.Forms.TextBox textBox11;
		private System.Windows.Forms.TextBox textBox12;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.TextBox textBox13;
		private System.Windows.Forms.TextBox textBox14;
		private System.Windows.Forms.TextBox textBox15;
		private System.Windows.Forms.TextBox textBox16;
		private System.Windows.Forms.TextBox textBox17;
		private System.Windows.Forms.TextBox textBox18;
		private System.Windows.Forms.TextBox textBox19;
		private System.Windows.Forms.TextBox textBox20;
		private System.Windows.Forms.TextBox textBox21;
		private System.Windows.Forms.TextBox textBox22;
		private System.Windows.Forms.TextBox textBox23;
		private System.Windows.Forms.TextBox textBox24;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.TextBox textBox25;
		private System.Windows.Forms.TextBox textBox26;
		private System.Windows.Forms.TextBox textBox27;
		private System.Windows.Forms.TextBox textBox28;
		private System.Windows.Forms.TextBox textBox29;
		private System.Windows.Forms.TextBox textBox30;
		private System.Windows.Forms.TextBox textBox31;
		private System.Windows.Forms.TextBox textBox32;
		private System.Windows.Forms.TextBox textBox33;
		private System.Windows.Forms.TextBox textBox34;
		private System.Windows.Forms.TextBox textBox35;
		private System.Windows.Forms.TextBox textBox36;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.TextBox textBox37;
		private System.Windows.Forms.TextBox textBox38;
		private System.Windows.Forms.TextBox textBox39;
		private System.Windows.Forms.TextBox textBox40;
		private System.Windows.Forms.TextBox textBox41;
		private System.Windows.Forms.TextBox textBox42;
		private System.Windows.Forms.TextBox textBox43;
		private System.Windows.Forms.TextBox textBox44;
		private System.Windows.Forms.TextBox textBox45;
		private System.Windows.Forms.TextBox textBox46;
		private System.Windows.Forms.TextBox textBox47;
		private System.Windows.Forms.TextBox textBox48;
		/// <summary>
		/// textBox50 is declared before textBox49. Field order has no effect at runtime: tab order,
		/// placement and painting depend on TabIndex, the position properties and the order in
		/// which controls are added.
		/// </summary>
		private System.Windows.Forms.TextBox textBox50;
		private System.Windows.Forms.TextBox textBox49;
		private System.Windows.Forms.TextBox lb326;
		private System.Windows.Forms.TextBox lb327;
		private System.Windows.Forms.Panel panel12;
		/// <summary>
		/// From here on, the lb4NN, lb5NN, lb6NN and lb7NN TextBoxes are interleaved with textBoxN
		/// fields rather than grouped together. Which page or panel shows a control depends on the
		/// Controls collection it is added to, not on its place in this list.
		/// </summary>
		private System.Windows.Forms.TextBox textBox71;
		private System.Windows.Forms.TextBox lb403;
		private System.Windows.Forms.TextBox textBox69;
		private System.Windows.Forms.TextBox textBox55;
		private System.Windows.Forms.TextBox lb404;
		private System.Windows.Forms.TextBox lb410;
		private System.Windows.Forms.TextBox textBox64;
		private System.Windows.Forms.TextBox lb409;
		private System.Windows.Forms.TextBox textBox66;
		private System.Windows.Forms.TextBox textBox67;
		private System.Windows.Forms.TextBox lb408;
		private System.Windows.Forms.TextBox textBox59;
		private System.Windows.Forms.TextBox lb407;
		private System.Windows.Forms.TextBox textBox61;
		private System.Windows.Forms.TextBox textBox62;
		private System.Windows.Forms.TextBox lb406;
		private System.Windows.Forms.TextBox textBox53;
		private System.Windows.Forms.TextBox lb405;
		private System.Windows.Forms.TextBox textBox56;
		private System.Windows.Forms.TextBox textBox57;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.TextBox lb510;
		private System.Windows.Forms.TextBox textBox93;
		private System.Windows.Forms.TextBox lb509;
		private System.Windows.Forms.TextBox textBox95;
		private System.Windows.Forms.TextBox textBox96;
		private System.Windows.Forms.TextBox lb508;
		private System.Windows.Forms.TextBox textBox73;
		private System.Windows.Forms.TextBox lb507;
		private System.Windows.Forms.TextBox textBox75;
		private System.Windows.Forms.TextBox textBox76;
		private System.Windows.Forms.TextBox lb506;
		private System.Windows.Forms.TextBox textBox78;
		private System.Windows.Forms.TextBox lb505;
		private System.Windows.Forms.TextBox textBox80;
		private System.Windows.Forms.TextBox textBox81;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.TextBox lb608;
		private System.Windows.Forms.TextBox textBox98;
		private System.Windows.Forms.TextBox lb607;
		private System.Windows.Forms.TextBox textBox100;
		private System.Windows.Forms.TextBox textBox101;
		private System.Windows.Forms.TextBox lb606;
		private System.Windows.Forms.TextBox textBox103;
		private System.Windows.Forms.TextBox lb605;
		private System.Windows.Forms.TextBox textBox105;
		private System.Windows.Forms.TextBox textBox106;
		private System.Windows.Forms.Button btnSavePg4;
		private System.Windows.Forms.Button btnCancelPg4;
		private System.Windows.Forms.Button btnEditPg5;
		private System.Windows.Forms.Button btnSavePg5;
		private System.Windows.Forms.Button btnCancelPg5;
		private System.Windows.Forms.Button btnEditPg6;
		private System.Windows.Forms.Button btnSavePg6;
		private System.Windows.Forms.Button btnCancelPg6;
		private System.Windows.Forms.Button btnEditPg4;
		private System.Windows.Forms.TextBox lb402;
		private System.Windows.Forms.TextBox lb401;
		private System.Windows.Forms.TextBox textBox122;
		private System.Windows.Forms.TextBox lb512;
		private System.Windows.Forms.TextBox textBox118;
		private System.Windows.Forms.TextBox lb511;
		private System.Windows.Forms.TextBox textBox120;
		private System.Windows.Forms.TextBox textBox121;
		private System.Windows.Forms.TextBox lb414;
		private System.Windows.Forms.TextBox textBox52;
		private System.Windows.Forms.TextBox lb413;
		private System.Windows.Forms.TextBox textBox58;
		private System.Windows.Forms.TextBox textBox60;
		private System.Windows.Forms.TextBox lb412;
		private System.Windows.Forms.TextBox textBox65;
		private System.Windows.Forms.TextBox lb411;
		private System.Windows.Forms.TextBox textBox82;
		private System.Windows.Forms.TextBox textBox84;
		private System.Windows.Forms.TextBox lb504;
		private System.Windows.Forms.TextBox textBox83;
		private System.Windows.Forms.TextBox lb503;
		private System.Windows.Forms.TextBox textBox85;
		private System.Windows.Forms.TextBox textBox86;
		private System.Windows.Forms.TextBox lb502;
		private System.Windows.Forms.TextBox textBox88;
		private System.Windows.Forms.TextBox lb501;
		private System.Windows.Forms.TextBox textBox90;
		private System.Windows.Forms.TextBox textBox91;
		private System.Windows.Forms.TextBox lb604;
		private System.Windows.Forms.TextBox textBox108;
		private System.Windows.Forms.TextBox lb603;
		private System.Windows.Forms.TextBox textBox110;
		private System.Windows.Forms.TextBox textBox111;
		private System.Windows.Forms.TextBox lb602;
		private System.Windows.Forms.TextBox textBox113;
		private System.Windows.Forms.TextBox lb601;
		private System.Windows.Forms.TextBox textBox115;
		private System.Windows.Forms.TextBox textBox116;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.TextBox lb732;
		private System.Windows.Forms.TextBox lb731;
		private System.Windows.Forms.TextBox textBox68;
		private System.Windows.Forms.TextBox textBox77;
		private System.Windows.Forms.TextBox lb701;
		private System.Windows.Forms.TextBox lb705;
		private System.Windows.Forms.TextBox lb702;
		private System.Windows.Forms.TextBox lb704;
		private System.Windows.Forms.TextBox lb703;
		private System.Windows.Forms.Button btnEditPg7;
		private System.Windows.Forms.Button btnSavePg7;
		private System.Windows.Forms.Button btnCancelPg7;
		private System.Windows.Forms.TextBox lb725;
		private System.Windows.Forms.TextBox lb724;
		private System.Windows.Forms.TextBox lb719;
		private System.Windows.Forms.TextBox lb723;
		private System.Windows.Forms.TextBox lb720;
		private System.Windows.Forms.TextBox lb722;
		private System.Windows.Forms.TextBox lb721;
		private System.Windows.Forms.TextBox lb714;
		private System.Windows.Forms.TextBox lb718;
		private System.Windows.Forms.TextBox lb715;
		private System.Windows.Forms.TextBox lb717;
		private System.Windows.Forms.TextBox lb716;
		private System.Windows.Forms.TextBox lb713;
		private System.Windows.Forms.TextBox lb712;
		private System.Windows.Forms.TextBox lb711;
		private System.Windows.Forms.TextBox lb706;
		private System.Windows.Forms.TextBox lb710;
		private System.Windows.Forms.TextBox lb707;
		private System.Windows.Forms.TextBox lb709;
		private System.Windows.Forms.TextBox lb708;
		private System.Windows.Forms.TextBox lb733;
		private System.Windows.Forms.TextBox lb743;
		private System.Windows.Forms.TextBox lb742;
		private System.Windows.Forms.TextBox lb741;
		private System.Windows.Forms.TextBox textBox72;
		private System.Windows.Forms.TextBox textBox51;
		private System.Windows.Forms.TextBox lb734;
		private System.Windows.Forms.TextBox lb754;
		private System.Windows.Forms.TextBox lb753;
		private System.Windows.Forms.TextBox lb752;
		private System.Windows.Forms.TextBox lb751;
		private System.Windows.Forms.TextBox textBox74;
		/// <summary>
		/// lb328, lb330 and lb329 are declared apart from lb301 to lb327 higher up. As with every
		/// field here, that separation and their out-of-sequence order have no runtime effect.
		/// </summary>
		private System.Windows.Forms.TextBox lb328;
		private System.Windows.Forms.TextBox lb330;
		private System.Windows.Forms.TextBox lb329;

		#endregion CONTROLS

		#region FIELDS

		/// <summary>
		/// isLoading, like isFormClosed and isDataChange, is a private instance field initialized
		/// to false. Each frmLngLabels window therefore has its own copy, and a newly constructed
		/// form always starts with all three flags cleared.
		/// </summary>
		bool isLoading = false;
		/// <summary>
		/// Public and not initialized, so Captions is null until something assigns a list. Code
		/// reading it must not assume an empty list. Because the field is public, anyone holding
		/// the form can replace the list reference at any time.
		/// </summary>
		public List<LngLbl> Captions;
		/// <summary>
		/// Public reference to an frmMainApp instance, null until assigned. The Dispose override
		/// below never calls Dispose on it, so disposing this form does not release the frmMainApp
		/// it points to.
		/// </summary>
		public frmMainApp MyModuleForm;
		bool isFormClosed = false;
		#endregion FIELDS

		/// <summary>
		/// Declared outside the FIELDS region but is an ordinary private instance field, null until
		/// assigned. Dispose does not release it, so the table's lifetime depends on whoever else
		/// still references it.
		/// </summary>
		private System.Data.DataTable dtLabels;
		bool isDataChange = false;

		#region METHODS
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// disposing is true when the form is disposed explicitly, for example when Dispose()
			// is called, and false when the finalizer runs. Other managed objects such as the
			// components container may only be touched in the first case, because during
			// finalization they may already have been finalized.
			if (disposing) {
				// components is null when no container was ever created, and this check prevents a
				// NullReferenceException in that case.
				if (components != null) {
					// Disposes every component registered in the container. Child controls are not
					// released by this call; they belong to the form's Controls hierarchy.
					components.Dispose();
				}
			}
			// Runs on both the explicit and the finalizer path. Form's own Dispose releases the
			// window handle and disposes the controls in the form's Controls hierarchy. Leaving
			// this call out would leak those resources even though the container above had been
			// cleaned up.
			base.Dispose(disposing);
		}
		#endregion METHODS
	}//eoc
}//eons
