using NASA.CONSOFT.WinForms;
using NASA.PROCNASA.BackgroundTask;
using NASA.PROCNASA.Controls;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SATDownloaderCore.Classes;
using SATDownloaderCore.Entities;
using static NASA.PROCNASA.Controls.CTRL_LoadingSplash;

namespace SATDownloader.Forms
{
    /// <summary>
    /// Downloads receipts for a list of UUIDs, entered as text or read from a file, on a background
    /// thread. It can optionally log in by CIEC with a user-entered captcha, then imports what
    /// landed in ImportFolder.
    /// </summary>
    public class xSDP110010 : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xSDP110010));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem15 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem16 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem17 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem18 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem19 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem20 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem21 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.CompanyLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ParamsNavigationPane = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.BasicNavigationPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.SelectFolderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.TypeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.RecibidasLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.EmitidasLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.UUIDEmitidostextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.UUIDRecibidostextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.XtrasNavigationPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.KeepFilescheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.OverwriteCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.ProEmpCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ClientsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ProSupCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SuppliersCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ProductsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.EmployeesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.LoginNavigationPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.CaptchaGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.CaptchaPictureBox = new System.Windows.Forms.PictureBox();
            this.SendCaptchaSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CaptchaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CapturaGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.RFCLabel = new System.Windows.Forms.Label();
            this.CiecPassTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CiecRFCTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CiecCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.TotalDownLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.TotalLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.StartBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.StopBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ParamsNavigationPane)).BeginInit();
            this.ParamsNavigationPane.SuspendLayout();
            this.BasicNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectFolderCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TypeRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UUIDEmitidostextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UUIDRecibidostextEdit.Properties)).BeginInit();
            this.XtrasNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KeepFilescheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverwriteCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProEmpCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProSupCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuppliersCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeesCheckEdit.Properties)).BeginInit();
            this.LoginNavigationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaGroupControl)).BeginInit();
            this.CaptchaGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CapturaGroupControl)).BeginInit();
            this.CapturaGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CiecPassTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiecRFCTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiecCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.StartBarButtonItem,
            this.StopBarButtonItem});
            this.RibbonControl.MaxItemId = 12;
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(790, 130);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.layoutControl1);
            this.ClientPanel.Location = new System.Drawing.Point(0, 130);
            this.ClientPanel.Size = new System.Drawing.Size(790, 438);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl6);
            this.layoutControl1.Controls.Add(this.ParamsNavigationPane);
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(790, 438);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.CompanyLabelControl);
            this.panelControl6.Location = new System.Drawing.Point(12, 12);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(766, 24);
            this.panelControl6.TabIndex = 8;
            // 
            // CompanyLabelControl
            // 
            this.CompanyLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CompanyLabelControl.Appearance.Options.UseFont = true;
            this.CompanyLabelControl.Location = new System.Drawing.Point(2, 6);
            this.CompanyLabelControl.Name = "CompanyLabelControl";
            this.CompanyLabelControl.Size = new System.Drawing.Size(207, 16);
            this.CompanyLabelControl.TabIndex = 0;
            this.CompanyLabelControl.Text = "Datos de la Empresa:   {0} - {1}";
            // 
            // ParamsNavigationPane
            // 
            this.ParamsNavigationPane.Controls.Add(this.BasicNavigationPage);
            this.ParamsNavigationPane.Controls.Add(this.XtrasNavigationPage);
            this.ParamsNavigationPane.Controls.Add(this.LoginNavigationPage);
            this.ParamsNavigationPane.Location = new System.Drawing.Point(12, 40);
            this.ParamsNavigationPane.Name = "ParamsNavigationPane";
            this.ParamsNavigationPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.BasicNavigationPage,
            this.XtrasNavigationPage,
            this.LoginNavigationPage});
            this.ParamsNavigationPane.RegularSize = new System.Drawing.Size(766, 264);
            this.ParamsNavigationPane.SelectedPage = this.BasicNavigationPage;
            this.ParamsNavigationPane.Size = new System.Drawing.Size(766, 264);
            this.ParamsNavigationPane.TabIndex = 7;
            this.ParamsNavigationPane.Text = "navigationPane1";
            // 
            // BasicNavigationPage
            // 
            this.BasicNavigationPage.Caption = "Básico";
            this.BasicNavigationPage.Controls.Add(this.SelectFolderCheckEdit);
            this.BasicNavigationPage.Controls.Add(this.groupControl5);
            this.BasicNavigationPage.Name = "BasicNavigationPage";
            this.BasicNavigationPage.Size = new System.Drawing.Size(701, 204);
            toolTipTitleItem1.Text = "Básico";
            superToolTip1.Items.Add(toolTipTitleItem1);
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Parámetros para la descarga de comprobantes.";
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "RalleNia";
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.BasicNavigationPage.SuperTip = superToolTip1;
            // 
            // SelectFolderCheckEdit
            // 
            this.SelectFolderCheckEdit.Location = new System.Drawing.Point(18, -1);
            this.SelectFolderCheckEdit.MenuManager = this.RibbonControl;
            this.SelectFolderCheckEdit.Name = "SelectFolderCheckEdit";
            this.SelectFolderCheckEdit.Properties.Caption = "Cargar UUIDs Mediate un Archivo";
            this.SelectFolderCheckEdit.Size = new System.Drawing.Size(186, 19);
            toolTipTitleItem3.Text = "Cargar UUIDs Mediante un Archivo.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            toolTipItem2.Text = "Activar en caso de requerir cargar un archivo con la lista de UUIDs a procesar.";
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            toolTipTitleItem4.Text = "RalleNia";
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.SelectFolderCheckEdit.SuperTip = superToolTip2;
            this.SelectFolderCheckEdit.TabIndex = 6;
            this.SelectFolderCheckEdit.CheckStateChanged += new System.EventHandler(this.SelectFolderCheckEdit_CheckedChanged);
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.splitContainerControl1);
            this.groupControl5.Location = new System.Drawing.Point(15, 22);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(670, 88);
            this.groupControl5.TabIndex = 5;
            this.groupControl5.Text = "Tipo de Comprobante";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 20);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.TypeRadioGroup);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.RecibidasLabelControl);
            this.splitContainerControl1.Panel2.Controls.Add(this.EmitidasLabelControl);
            this.splitContainerControl1.Panel2.Controls.Add(this.UUIDEmitidostextEdit);
            this.splitContainerControl1.Panel2.Controls.Add(this.UUIDRecibidostextEdit);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(666, 66);
            this.splitContainerControl1.SplitterPosition = 106;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // TypeRadioGroup
            // 
            this.TypeRadioGroup.Location = new System.Drawing.Point(9, 2);
            this.TypeRadioGroup.MenuManager = this.RibbonControl;
            this.TypeRadioGroup.Name = "TypeRadioGroup";
            this.TypeRadioGroup.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TypeRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.TypeRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TypeRadioGroup.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.TypeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Emitidos", true, null, "Emitidos"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Recibidos", true, null, "Recibidos")});
            this.TypeRadioGroup.Properties.SelectedIndexChanged += new System.EventHandler(this.RadioGroup_Properties_SelectedIndexChanged);
            this.TypeRadioGroup.Size = new System.Drawing.Size(90, 58);
            toolTipTitleItem5.Text = "Emitidos/Recibidos";
            superToolTip3.Items.Add(toolTipTitleItem5);
            toolTipItem3.Text = "Seleccionar una opción para buscar comprobantes Emitidos o Recibidos.";
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            toolTipTitleItem6.Text = "RalleNia";
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.TypeRadioGroup.SuperTip = superToolTip3;
            this.TypeRadioGroup.TabIndex = 7;
            // 
            // RecibidasLabelControl
            // 
            this.RecibidasLabelControl.Location = new System.Drawing.Point(9, 37);
            this.RecibidasLabelControl.Name = "RecibidasLabelControl";
            this.RecibidasLabelControl.Size = new System.Drawing.Size(73, 13);
            this.RecibidasLabelControl.TabIndex = 5;
            this.RecibidasLabelControl.Text = "UUID Recibidos";
            // 
            // EmitidasLabelControl
            // 
            this.EmitidasLabelControl.Location = new System.Drawing.Point(9, 11);
            this.EmitidasLabelControl.Name = "EmitidasLabelControl";
            this.EmitidasLabelControl.Size = new System.Drawing.Size(67, 13);
            this.EmitidasLabelControl.TabIndex = 4;
            this.EmitidasLabelControl.Text = "UUID Emitidos";
            // 
            // UUIDEmitidostextEdit
            // 
            this.UUIDEmitidostextEdit.Location = new System.Drawing.Point(100, 7);
            this.UUIDEmitidostextEdit.Name = "UUIDEmitidostextEdit";
            toolTipTitleItem7.Text = "Seleccionar Archivo";
            superToolTip4.Items.Add(toolTipTitleItem7);
            toolTipItem4.Text = "Pulse para seleccionar el archivo que contiene los UUIDs Emitidos a procesar.";
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            toolTipTitleItem8.Text = "RalleNia";
            superToolTip4.Items.Add(toolTipTitleItem8);
            this.UUIDEmitidostextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, superToolTip4, DevExpress.Utils.ToolTipAnchor.Default)});
            this.UUIDEmitidostextEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.UUIDEmitidostextEdit_Properties_ButtonClick);
            this.UUIDEmitidostextEdit.Size = new System.Drawing.Size(451, 20);
            this.UUIDEmitidostextEdit.TabIndex = 6;
            // 
            // UUIDRecibidostextEdit
            // 
            this.UUIDRecibidostextEdit.Enabled = false;
            this.UUIDRecibidostextEdit.Location = new System.Drawing.Point(101, 32);
            this.UUIDRecibidostextEdit.Name = "UUIDRecibidostextEdit";
            toolTipTitleItem9.Text = "Seleccionar Archivo";
            superToolTip5.Items.Add(toolTipTitleItem9);
            toolTipItem5.Text = "Pulse para seleccionar el archivo que contiene los UUIDs Recibidos a procesar.";
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            toolTipTitleItem10.Text = "RalleNia";
            superToolTip5.Items.Add(toolTipTitleItem10);
            this.UUIDRecibidostextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, superToolTip5, DevExpress.Utils.ToolTipAnchor.Default)});
            this.UUIDRecibidostextEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.UUIDRecibidostextEdit_Properties_ButtonClick);
            this.UUIDRecibidostextEdit.Size = new System.Drawing.Size(450, 20);
            this.UUIDRecibidostextEdit.TabIndex = 7;
            // 
            // XtrasNavigationPage
            // 
            this.XtrasNavigationPage.Caption = "Extras";
            this.XtrasNavigationPage.Controls.Add(this.groupControl6);
            this.XtrasNavigationPage.Controls.Add(this.groupControl4);
            this.XtrasNavigationPage.Name = "XtrasNavigationPage";
            this.XtrasNavigationPage.Size = new System.Drawing.Size(701, 204);
            toolTipTitleItem11.Text = "Extras";
            superToolTip6.Items.Add(toolTipTitleItem11);
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Opciones de importación adicionales (Preconfigurados).";
            superToolTip6.Items.Add(toolTipItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            toolTipTitleItem12.LeftIndent = 6;
            toolTipTitleItem12.Text = "RalleNia";
            superToolTip6.Items.Add(toolTipTitleItem12);
            this.XtrasNavigationPage.SuperTip = superToolTip6;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.KeepFilescheckEdit);
            this.groupControl6.Controls.Add(this.OverwriteCheckEdit);
            this.groupControl6.Location = new System.Drawing.Point(3, 3);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(328, 103);
            this.groupControl6.TabIndex = 0;
            this.groupControl6.Text = "Opciones";
            // 
            // KeepFilescheckEdit
            // 
            this.KeepFilescheckEdit.Location = new System.Drawing.Point(10, 48);
            this.KeepFilescheckEdit.Name = "KeepFilescheckEdit";
            this.KeepFilescheckEdit.Properties.Caption = "Mantener XML\'s descargados";
            this.KeepFilescheckEdit.Size = new System.Drawing.Size(173, 19);
            toolTipTitleItem13.Text = "Mantener XML\'s";
            superToolTip7.Items.Add(toolTipTitleItem13);
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Seleccione para guardar en el directorio configurado todos los XML descargados, a" +
    "demás de guardarlo en el sistema.";
            superToolTip7.Items.Add(toolTipItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            toolTipTitleItem14.LeftIndent = 6;
            toolTipTitleItem14.Text = "RalleNia";
            superToolTip7.Items.Add(toolTipTitleItem14);
            this.KeepFilescheckEdit.SuperTip = superToolTip7;
            this.KeepFilescheckEdit.TabIndex = 2;
            // 
            // OverwriteCheckEdit
            // 
            this.OverwriteCheckEdit.Location = new System.Drawing.Point(10, 23);
            this.OverwriteCheckEdit.Name = "OverwriteCheckEdit";
            this.OverwriteCheckEdit.Properties.Caption = "Sobrescribir Comprobantes Existentes";
            this.OverwriteCheckEdit.Size = new System.Drawing.Size(231, 19);
            toolTipTitleItem15.Text = "Sobreescribir";
            superToolTip8.Items.Add(toolTipTitleItem15);
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Seleccione esta opción para actualizar en el sistema los comprobantes que se desc" +
    "argarán.";
            superToolTip8.Items.Add(toolTipItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            toolTipTitleItem16.LeftIndent = 6;
            toolTipTitleItem16.Text = "RalleNia";
            superToolTip8.Items.Add(toolTipTitleItem16);
            this.OverwriteCheckEdit.SuperTip = superToolTip8;
            this.OverwriteCheckEdit.TabIndex = 0;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.ProEmpCheckEdit);
            this.groupControl4.Controls.Add(this.ClientsCheckEdit);
            this.groupControl4.Controls.Add(this.ProSupCheckEdit);
            this.groupControl4.Controls.Add(this.SuppliersCheckEdit);
            this.groupControl4.Controls.Add(this.ProductsCheckEdit);
            this.groupControl4.Controls.Add(this.EmployeesCheckEdit);
            this.groupControl4.Location = new System.Drawing.Point(337, 3);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(328, 103);
            this.groupControl4.TabIndex = 2;
            this.groupControl4.Text = "Alta automática";
            // 
            // ProEmpCheckEdit
            // 
            this.ProEmpCheckEdit.Location = new System.Drawing.Point(177, 50);
            this.ProEmpCheckEdit.Name = "ProEmpCheckEdit";
            this.ProEmpCheckEdit.Properties.Caption = "Trabajador - Concepto";
            this.ProEmpCheckEdit.Size = new System.Drawing.Size(146, 19);
            toolTipTitleItem17.Text = "Trabajador - Concepto";
            superToolTip9.Items.Add(toolTipTitleItem17);
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Seleccione esta opción para llenar el catálogo de percepciones y deducciones del " +
    "sistema con la información de los comprobantes descargados.";
            superToolTip9.Items.Add(toolTipItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            toolTipTitleItem18.LeftIndent = 6;
            toolTipTitleItem18.Text = "RalleNia";
            superToolTip9.Items.Add(toolTipTitleItem18);
            this.ProEmpCheckEdit.SuperTip = superToolTip9;
            this.ProEmpCheckEdit.TabIndex = 5;
            // 
            // ClientsCheckEdit
            // 
            this.ClientsCheckEdit.Location = new System.Drawing.Point(5, 24);
            this.ClientsCheckEdit.Name = "ClientsCheckEdit";
            this.ClientsCheckEdit.Properties.Caption = "Clientes";
            this.ClientsCheckEdit.Size = new System.Drawing.Size(75, 19);
            toolTipTitleItem19.Text = "Clientes";
            superToolTip10.Items.Add(toolTipTitleItem19);
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Seleccione esta opción para llenar el catálogo de clientes del sistema con la inf" +
    "ormación de los comprobantes descargados.";
            superToolTip10.Items.Add(toolTipItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            toolTipTitleItem20.LeftIndent = 6;
            toolTipTitleItem20.Text = "RalleNia";
            superToolTip10.Items.Add(toolTipTitleItem20);
            this.ClientsCheckEdit.SuperTip = superToolTip10;
            this.ClientsCheckEdit.TabIndex = 0;
            // 
            // ProSupCheckEdit
            // 
            this.ProSupCheckEdit.Location = new System.Drawing.Point(177, 24);
            this.ProSupCheckEdit.Name = "ProSupCheckEdit";
            this.ProSupCheckEdit.Properties.Caption = "Proveedor - Producto";
            this.ProSupCheckEdit.Size = new System.Drawing.Size(127, 19);
            toolTipTitleItem21.Text = "Proveedor - Producto";
            superToolTip11.Items.Add(toolTipTitleItem21);
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Seleccione esta opción para llenar el catálogo de Proveedor - Producto del sistem" +
    "a con la información de los comprobantes descargados.";
            superToolTip11.Items.Add(toolTipItem11);
            superToolTip11.Items.Add(toolTipSeparatorItem11);
            toolTipTitleItem22.LeftIndent = 6;
            toolTipTitleItem22.Text = "RalleNia";
            superToolTip11.Items.Add(toolTipTitleItem22);
            this.ProSupCheckEdit.SuperTip = superToolTip11;
            this.ProSupCheckEdit.TabIndex = 2;
            // 
            // SuppliersCheckEdit
            // 
            this.SuppliersCheckEdit.Location = new System.Drawing.Point(86, 25);
            this.SuppliersCheckEdit.Name = "SuppliersCheckEdit";
            this.SuppliersCheckEdit.Properties.Caption = "Proveedores";
            this.SuppliersCheckEdit.Size = new System.Drawing.Size(92, 19);
            toolTipTitleItem23.Text = "Proveedores";
            superToolTip12.Items.Add(toolTipTitleItem23);
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Seleccione esta opción para llenar el catálogo de proveedores del sistema con la" +
    " información de los comprobantes descargados.";
            superToolTip12.Items.Add(toolTipItem12);
            superToolTip12.Items.Add(toolTipSeparatorItem12);
            toolTipTitleItem24.LeftIndent = 6;
            toolTipTitleItem24.Text = "RalleNia";
            superToolTip12.Items.Add(toolTipTitleItem24);
            this.SuppliersCheckEdit.SuperTip = superToolTip12;
            this.SuppliersCheckEdit.TabIndex = 1;
            // 
            // ProductsCheckEdit
            // 
            this.ProductsCheckEdit.Location = new System.Drawing.Point(5, 49);
            this.ProductsCheckEdit.Name = "ProductsCheckEdit";
            this.ProductsCheckEdit.Properties.Caption = "Productos";
            this.ProductsCheckEdit.Size = new System.Drawing.Size(75, 19);
            toolTipTitleItem25.Text = "Productos";
            superToolTip13.Items.Add(toolTipTitleItem25);
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Seleccione esta opción para llenar el catálogo de productos del sistema con la in" +
    "formación de los comprobantes descargados.";
            superToolTip13.Items.Add(toolTipItem13);
            superToolTip13.Items.Add(toolTipSeparatorItem13);
            toolTipTitleItem26.LeftIndent = 6;
            toolTipTitleItem26.Text = "RalleNia";
            superToolTip13.Items.Add(toolTipTitleItem26);
            this.ProductsCheckEdit.SuperTip = superToolTip13;
            this.ProductsCheckEdit.TabIndex = 3;
            // 
            // EmployeesCheckEdit
            // 
            this.EmployeesCheckEdit.Location = new System.Drawing.Point(86, 49);
            this.EmployeesCheckEdit.Name = "EmployeesCheckEdit";
            this.EmployeesCheckEdit.Properties.Caption = "Trabajadores";
            this.EmployeesCheckEdit.Size = new System.Drawing.Size(92, 19);
            toolTipTitleItem27.Text = "Trabajadores";
            superToolTip14.Items.Add(toolTipTitleItem27);
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Seleccione esta opción para llenar el catálogo de trabajadores del sistema con la" +
    " información de los comprobantes descargados.";
            superToolTip14.Items.Add(toolTipItem14);
            superToolTip14.Items.Add(toolTipSeparatorItem14);
            toolTipTitleItem28.LeftIndent = 6;
            toolTipTitleItem28.Text = "RalleNia";
            superToolTip14.Items.Add(toolTipTitleItem28);
            this.EmployeesCheckEdit.SuperTip = superToolTip14;
            this.EmployeesCheckEdit.TabIndex = 4;
            // 
            // LoginNavigationPage
            // 
            this.LoginNavigationPage.Caption = "Login";
            this.LoginNavigationPage.Controls.Add(this.CaptchaGroupControl);
            this.LoginNavigationPage.Controls.Add(this.CapturaGroupControl);
            this.LoginNavigationPage.Name = "LoginNavigationPage";
            this.LoginNavigationPage.Size = new System.Drawing.Size(701, 204);
            // 
            // CaptchaGroupControl
            // 
            this.CaptchaGroupControl.Controls.Add(this.CaptchaPictureBox);
            this.CaptchaGroupControl.Controls.Add(this.SendCaptchaSimpleButton);
            this.CaptchaGroupControl.Controls.Add(this.CaptchaTextEdit);
            this.CaptchaGroupControl.Location = new System.Drawing.Point(371, 20);
            this.CaptchaGroupControl.Name = "CaptchaGroupControl";
            this.CaptchaGroupControl.Size = new System.Drawing.Size(318, 151);
            this.CaptchaGroupControl.TabIndex = 4;
            this.CaptchaGroupControl.Text = "Captcha";
            // 
            // CaptchaPictureBox
            // 
            this.CaptchaPictureBox.Location = new System.Drawing.Point(46, 24);
            this.CaptchaPictureBox.Name = "CaptchaPictureBox";
            this.CaptchaPictureBox.Size = new System.Drawing.Size(231, 95);
            this.CaptchaPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.CaptchaPictureBox.TabIndex = 3;
            this.CaptchaPictureBox.TabStop = false;
            // 
            // SendCaptchaSimpleButton
            // 
            this.SendCaptchaSimpleButton.Location = new System.Drawing.Point(202, 122);
            this.SendCaptchaSimpleButton.Name = "SendCaptchaSimpleButton";
            this.SendCaptchaSimpleButton.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem29.Text = "Confirmar";
            superToolTip15.Items.Add(toolTipTitleItem29);
            toolTipItem15.Text = "Pulsar para verificar captcha capturado, si los datos ingresados son correctos in" +
    "iciara de inmediato la busqueda y descarga de comprobantes.";
            superToolTip15.Items.Add(toolTipItem15);
            superToolTip15.Items.Add(toolTipSeparatorItem15);
            toolTipTitleItem30.Text = "RalleNia";
            superToolTip15.Items.Add(toolTipTitleItem30);
            this.SendCaptchaSimpleButton.SuperTip = superToolTip15;
            this.SendCaptchaSimpleButton.TabIndex = 2;
            this.SendCaptchaSimpleButton.Text = "Confirmar";
            this.SendCaptchaSimpleButton.Click += new System.EventHandler(this.SendCaptchaSimpleButton_Click);
            // 
            // CaptchaTextEdit
            // 
            this.CaptchaTextEdit.Location = new System.Drawing.Point(46, 125);
            this.CaptchaTextEdit.Name = "CaptchaTextEdit";
            this.CaptchaTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CaptchaTextEdit.Size = new System.Drawing.Size(150, 20);
            toolTipTitleItem31.Text = "Captcha";
            superToolTip16.Items.Add(toolTipTitleItem31);
            toolTipItem16.Text = "Capturar Captcha.";
            superToolTip16.Items.Add(toolTipItem16);
            superToolTip16.Items.Add(toolTipSeparatorItem16);
            toolTipTitleItem32.Text = "RalleNia";
            superToolTip16.Items.Add(toolTipTitleItem32);
            this.CaptchaTextEdit.SuperTip = superToolTip16;
            this.CaptchaTextEdit.TabIndex = 1;
            // 
            // CapturaGroupControl
            // 
            this.CapturaGroupControl.Controls.Add(this.PasswordLabel);
            this.CapturaGroupControl.Controls.Add(this.RFCLabel);
            this.CapturaGroupControl.Controls.Add(this.CiecPassTextEdit);
            this.CapturaGroupControl.Controls.Add(this.CiecRFCTextEdit);
            this.CapturaGroupControl.Controls.Add(this.CiecCheckEdit);
            this.CapturaGroupControl.Location = new System.Drawing.Point(12, 20);
            this.CapturaGroupControl.Name = "CapturaGroupControl";
            this.CapturaGroupControl.Size = new System.Drawing.Size(353, 151);
            this.CapturaGroupControl.TabIndex = 3;
            this.CapturaGroupControl.Text = "Captura";
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = true;
            this.PasswordLabel.Location = new System.Drawing.Point(16, 99);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(98, 13);
            this.PasswordLabel.TabIndex = 4;
            this.PasswordLabel.Text = "CIEC (Contraseña)";
            // 
            // RFCLabel
            // 
            this.RFCLabel.AutoSize = true;
            this.RFCLabel.Location = new System.Drawing.Point(16, 73);
            this.RFCLabel.Name = "RFCLabel";
            this.RFCLabel.Size = new System.Drawing.Size(27, 13);
            this.RFCLabel.TabIndex = 3;
            this.RFCLabel.Text = "RFC";
            // 
            // CiecPassTextEdit
            // 
            this.CiecPassTextEdit.Location = new System.Drawing.Point(120, 96);
            this.CiecPassTextEdit.Name = "CiecPassTextEdit";
            this.CiecPassTextEdit.Properties.UseSystemPasswordChar = true;
            this.CiecPassTextEdit.Size = new System.Drawing.Size(207, 20);
            toolTipTitleItem33.Text = "CIEC (Contraseña)";
            superToolTip17.Items.Add(toolTipTitleItem33);
            toolTipItem17.Text = "Clave de indentificación electrónica confidencial.";
            superToolTip17.Items.Add(toolTipItem17);
            superToolTip17.Items.Add(toolTipSeparatorItem17);
            toolTipTitleItem34.Text = "RalleNia";
            superToolTip17.Items.Add(toolTipTitleItem34);
            this.CiecPassTextEdit.SuperTip = superToolTip17;
            this.CiecPassTextEdit.TabIndex = 2;
            // 
            // CiecRFCTextEdit
            // 
            this.CiecRFCTextEdit.Location = new System.Drawing.Point(120, 70);
            this.CiecRFCTextEdit.Name = "CiecRFCTextEdit";
            this.CiecRFCTextEdit.Size = new System.Drawing.Size(207, 20);
            toolTipTitleItem35.Text = "RFC";
            superToolTip18.Items.Add(toolTipTitleItem35);
            toolTipItem18.Text = "RFC del Contribuyente.";
            superToolTip18.Items.Add(toolTipItem18);
            superToolTip18.Items.Add(toolTipSeparatorItem18);
            toolTipTitleItem36.Text = "RalleNia";
            superToolTip18.Items.Add(toolTipTitleItem36);
            this.CiecRFCTextEdit.SuperTip = superToolTip18;
            this.CiecRFCTextEdit.TabIndex = 1;
            // 
            // CiecCheckEdit
            // 
            this.CiecCheckEdit.Location = new System.Drawing.Point(19, 32);
            this.CiecCheckEdit.Name = "CiecCheckEdit";
            this.CiecCheckEdit.Properties.Caption = "Acceso por Contraseña";
            this.CiecCheckEdit.Size = new System.Drawing.Size(139, 19);
            toolTipTitleItem37.Text = "Acceso por Contraseña";
            superToolTip19.Items.Add(toolTipTitleItem37);
            toolTipItem19.Text = "Activar si va realizar las descargas de comprobantes mediante CIEC.";
            superToolTip19.Items.Add(toolTipItem19);
            superToolTip19.Items.Add(toolTipSeparatorItem19);
            toolTipTitleItem38.Text = "RalleNia";
            superToolTip19.Items.Add(toolTipTitleItem38);
            this.CiecCheckEdit.SuperTip = superToolTip19;
            this.CiecCheckEdit.TabIndex = 0;
            this.CiecCheckEdit.CheckedChanged += new System.EventHandler(this.CiecCheckEdit_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.TotalDownLabelControl);
            this.panelControl2.Controls.Add(this.TotalLabelControl);
            this.panelControl2.Location = new System.Drawing.Point(12, 308);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(766, 118);
            this.panelControl2.TabIndex = 9;
            // 
            // TotalDownLabelControl
            // 
            this.TotalDownLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TotalDownLabelControl.Appearance.Options.UseFont = true;
            this.TotalDownLabelControl.Location = new System.Drawing.Point(17, 59);
            this.TotalDownLabelControl.Name = "TotalDownLabelControl";
            this.TotalDownLabelControl.Size = new System.Drawing.Size(166, 14);
            this.TotalDownLabelControl.TabIndex = 12;
            this.TotalDownLabelControl.Text = "Comprobantes Descargados: 0";
            // 
            // TotalLabelControl
            // 
            this.TotalLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TotalLabelControl.Appearance.Options.UseFont = true;
            this.TotalLabelControl.Location = new System.Drawing.Point(17, 28);
            this.TotalLabelControl.Name = "TotalLabelControl";
            this.TotalLabelControl.Size = new System.Drawing.Size(166, 14);
            this.TotalLabelControl.TabIndex = 11;
            this.TotalLabelControl.Text = "Comprobantes Encontrados: 0";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(790, 438);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl6;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(770, 28);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ParamsNavigationPane;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(770, 268);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelControl2;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 296);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(770, 122);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "General";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.StartBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.StopBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Proceso";
            // 
            // StartBarButtonItem
            // 
            this.StartBarButtonItem.Caption = "Iniciar";
            this.StartBarButtonItem.Id = 10;
            this.StartBarButtonItem.ImageOptions.Image = global::SATDownloader.Properties.Resources.StartProcess;
            this.StartBarButtonItem.Name = "StartBarButtonItem";
            this.StartBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            toolTipTitleItem39.Text = "Iniciar";
            superToolTip20.Items.Add(toolTipTitleItem39);
            toolTipItem20.Text = "Pulse para empezar el proceso de búsqueda, descarga e importación de comprobantes" +
    ".";
            superToolTip20.Items.Add(toolTipItem20);
            superToolTip20.Items.Add(toolTipSeparatorItem20);
            toolTipTitleItem40.Text = "RalleNia";
            superToolTip20.Items.Add(toolTipTitleItem40);
            this.StartBarButtonItem.SuperTip = superToolTip20;
            this.StartBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StartBarButtonItem_ItemClick);
            // 
            // StopBarButtonItem
            // 
            this.StopBarButtonItem.Caption = "Detener";
            this.StopBarButtonItem.Enabled = false;
            this.StopBarButtonItem.Id = 11;
            this.StopBarButtonItem.ImageOptions.Image = global::SATDownloader.Properties.Resources.StopProcess;
            this.StopBarButtonItem.Name = "StopBarButtonItem";
            this.StopBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            toolTipTitleItem41.Text = "Detener";
            superToolTip21.Items.Add(toolTipTitleItem41);
            toolTipItem21.Text = "Pulse para detener el proceso de busqueda y descarga de Comprobantes.";
            superToolTip21.Items.Add(toolTipItem21);
            superToolTip21.Items.Add(toolTipSeparatorItem21);
            toolTipTitleItem42.Text = "RalleNia";
            superToolTip21.Items.Add(toolTipTitleItem42);
            this.StopBarButtonItem.SuperTip = superToolTip21;
            this.StopBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StopBarButtonItem_ItemClick);
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.FileName = "openFileDialog1";
            // 
            // xSDP110010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 599);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xSDP110010.IconOptions.Icon")));
            this.Name = "xSDP110010";
            this.Text = "Descargas +2000 x UUID";
            this.Load += new System.EventHandler(this.xSDP110010_Load);
            this.Shown += new System.EventHandler(this.xSDP110010_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ParamsNavigationPane)).EndInit();
            this.ParamsNavigationPane.ResumeLayout(false);
            this.BasicNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SelectFolderCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TypeRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UUIDEmitidostextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UUIDRecibidostextEdit.Properties)).EndInit();
            this.XtrasNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KeepFilescheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OverwriteCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProEmpCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProSupCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuppliersCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeesCheckEdit.Properties)).EndInit();
            this.LoginNavigationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaGroupControl)).EndInit();
            this.CaptchaGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaptchaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CapturaGroupControl)).EndInit();
            this.CapturaGroupControl.ResumeLayout(false);
            this.CapturaGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CiecPassTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiecRFCTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiecCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CLS_BackgroundCallBack CallBack;
        private CTRL_LoadingSplash LoadingSplash;
        private string ImportFolder;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl CompanyLabelControl;
        private DevExpress.XtraBars.Navigation.NavigationPane ParamsNavigationPane;
        private DevExpress.XtraBars.Navigation.NavigationPage BasicNavigationPage;
        private DevExpress.XtraEditors.CheckEdit SelectFolderCheckEdit;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.RadioGroup TypeRadioGroup;
        private DevExpress.XtraEditors.LabelControl RecibidasLabelControl;
        private DevExpress.XtraEditors.LabelControl EmitidasLabelControl;
        private DevExpress.XtraEditors.ButtonEdit UUIDEmitidostextEdit;
        private DevExpress.XtraEditors.ButtonEdit UUIDRecibidostextEdit;
        private DevExpress.XtraBars.Navigation.NavigationPage XtrasNavigationPage;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.CheckEdit KeepFilescheckEdit;
        private DevExpress.XtraEditors.CheckEdit OverwriteCheckEdit;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CheckEdit ProEmpCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ClientsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ProSupCheckEdit;
        private DevExpress.XtraEditors.CheckEdit SuppliersCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ProductsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit EmployeesCheckEdit;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem StartBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem StopBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private OpenFileDialog OpenFileDialog;
        private DevExpress.XtraBars.Navigation.NavigationPage LoginNavigationPage;
        private DevExpress.XtraEditors.GroupControl CaptchaGroupControl;
        private PictureBox CaptchaPictureBox;
        private DevExpress.XtraEditors.SimpleButton SendCaptchaSimpleButton;
        private DevExpress.XtraEditors.TextEdit CaptchaTextEdit;
        private DevExpress.XtraEditors.GroupControl CapturaGroupControl;
        private Label PasswordLabel;
        private Label RFCLabel;
        private DevExpress.XtraEditors.TextEdit CiecPassTextEdit;
        private DevExpress.XtraEditors.TextEdit CiecRFCTextEdit;
        private DevExpress.XtraEditors.CheckEdit CiecCheckEdit;
        private DevExpress.XtraEditors.LabelControl TotalDownLabelControl;
        private DevExpress.XtraEditors.LabelControl TotalLabelControl;

        private bool IsValidCaptcha = false;


        public xSDP110010()
        {
            InitializeComponent();
        }

        #region Methods

        private void StartProcess()
        {
            if (CiecCheckEdit.Checked)
            {
                // The captcha watcher is handed to CallBack before the download thread, so it is
                // already polling when the download begins.
                CallBack.RunMethod(new Thread(() => WaitInputCaptcha()));
                CallBack.ThreadToRun.Name = "Captcha";
                CallBack.ThreadToRun.Priority = ThreadPriority.AboveNormal;
            }

            // Parameters are built here on the UI thread, before the worker starts, because
            // GetParameters reads the editors and writes the UUID list file.
            string parametros = GetParameters(CiecCheckEdit.Checked);
            CallBack.RunMethod(new Thread(() => DownloadProcess(parametros, CiecCheckEdit.Checked)));
        }

        /// <summary>
        /// Runs on its own thread and exchanges the captcha through files in the working directory.
        /// It polls every 5 ms until captcha.png appears, shows it and enables the answer controls.
        /// It then polls every 3 s until the file is gone. The file disappears only after the click
        /// handler judges the answer accepted, and that handler sets IsValidCaptcha before deleting
        /// it.
        /// </summary>
        private void WaitInputCaptcha()
        {
            while (!File.Exists("captcha.png")) Thread.Sleep(5);

            Invoke(new Action(() => CaptchaPictureBox.ImageLocation = new FileInfo("captcha.png").FullName));
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROLL", BoolValue = true });
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });

            while (File.Exists("captcha.png")) Thread.Sleep(3000);

            // IsValidCaptcha is written by the UI thread and read here. When it is false, nothing
            // more is shown.
            if (IsValidCaptcha)
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROLL", BoolValue = false });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "SHOWSPLASH",
                    MssgGral = "Por favor espere...",
                    MssgDet = "Intentando Recuperar Comprobantes..."
                });
            }
        }

        private void DownloadProcess(string parameters, bool isCiecAuth)
        {
            try
            {
                Thread.Sleep(1);

                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "SHOWSPLASH",
                    MssgGral = "Por favor espere...",
                    MssgDet = "Intentando Recuperar Comprobantes..."
                });

                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROLL", BoolValue = true });
                var processResult = PhpProcess.RunProcess(parameters);
                if (IsDownloadValid(processResult)) LaunchImportation();
            }
            catch (Exception er)
            {
                // The flag is reset so that a later run starts with no accepted captcha.
                IsValidCaptcha = false;
                string message = er.Message;

                // Stop aborts the worker, so an abort is not a failure. ResetAbort keeps the
                // exception from being rethrown at the end of this catch. Whatever already reached
                // ImportFolder is then imported, as the Stop confirmation promises.
                if (er is ThreadAbortException)
                {
                    Thread.ResetAbort();
                    message = "Proceso Completado.";
                    string[] files = Directory.GetFiles(ImportFolder);
                    if (files.Length != 0)
                    {
                        CallBack.FireEvent(new CLS_BackgroundResponseInfo
                        {
                            StepCustom = "SHOWSPLASH",
                            MssgGral = "Por favor espere...",
                            MssgDet = "Iniciando Importación..."
                        });

                        try
                        {
                            LaunchImportation();
                        }
                        catch (System.Exception importError)
                        {
                            message = importError.Message;
                        }
                    }
                }

                // The ERROR step runs on every path out of this catch, including a completed
                // abort, because it is the step that re-enables Start and disables Stop. The empty
                // totals show both counters as 0.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SETTOTALES", MssgGral = "" });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ERROR", MssgGral = message });
            }
        }

        private bool IsDownloadValid(string downloadResult)
        {
            // Captcha entry is disabled first, so the answer controls are off on both the throwing
            // and the returning path.
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "ENABLECONTROLL", BoolValue = false });
            var invalidResponse = string.IsNullOrEmpty(downloadResult) || downloadResult.Contains("ERROR");
            // Output that is otherwise valid but contains "DOWNLOADED: 0" is handled as a failure.
            // The raw output becomes the exception message, which the caller's catch shows through
            // the ERROR step.
            var nofileFoundOK = !invalidResponse && downloadResult.Contains("DOWNLOADED: 0");
            if (invalidResponse || nofileFoundOK)
            {
                IsValidCaptcha = false;
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SETTOTALES", MssgGral = "" });
                throw new Exception(downloadResult);
            }
            CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SETTOTALES", MssgGral = downloadResult });
            return true;
        }

        private string GetParameters(bool isCiecAuth)
        {
            try
            {
                string filePath = Path.Combine(Environment.CurrentDirectory, "Temp", "UUIDs.txt");
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));

                if (TypeRadioGroup.SelectedIndex == 0 && !string.IsNullOrEmpty(UUIDEmitidostextEdit.Text))
                {
                    // In file mode the chosen path is passed on as is, and Temp\UUIDs.txt is not
                    // written.
                    if (SelectFolderCheckEdit.Checked) filePath = UUIDEmitidostextEdit.Text;
                    else File.WriteAllText(filePath, UUIDEmitidostextEdit.Text.Replace(" ", "\n").Replace(",", "\n"));
                }
                else if (TypeRadioGroup.SelectedIndex == 1 && !string.IsNullOrEmpty(UUIDRecibidostextEdit.Text))
                {
                    if (SelectFolderCheckEdit.Checked) filePath = UUIDRecibidostextEdit.Text;
                    else File.WriteAllText(filePath, UUIDRecibidostextEdit.Text.Replace(" ", "\n").Replace(",", "\n"));
                }

                // Index 0 is Emitidos and 1 is Recibidos, following the order of the radio items.
                // Reordering those items changes this meaning.
                bool emitidos = TypeRadioGroup.SelectedIndex == 0;

                string parameters = string.Empty;
                if (isCiecAuth)
                {
                    parameters = PhpProcess.GetUUIDParametersCIEC(filePath, emitidos, ImportFolder, CiecRFCTextEdit.Text?.Trim(), CiecPassTextEdit.Text?.Trim());
                }
                else
                {
                    // Without CIEC, Fiel.DownloadLocal fills the Temp folder, and that folder is
                    // passed as the certificate path.
                    string cerPath = Path.Combine(Environment.CurrentDirectory, "Temp");
                    Fiel.DownloadLocal(cerPath);

                    parameters = PhpProcess.GetUUIDParameters(filePath, emitidos, ImportFolder, cerPath);
                }
                return parameters;
            }
            catch (System.Exception ex)
            {
                // Only the message is kept, prefixed with the method name. The original exception
                // type is not preserved.
                throw new System.Exception($"GetParameters: {ex.Message}");
            }
        }

        private void LaunchImportation()
        {
            try
            {
                CallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = "SHOWSPLASH",
                    MssgGral = "Por favor espere...",
                    MssgDet = "Iniciando Importación..."
                });

                SetProgramMessage("Iniciando Importación...");
                // ImportFolder is set in the Shown handler, so Start must not run before the form
                // has been shown.
                AuditaNETFunctions.LauchImportationByFolder(ImportFolder, OverwriteCheckEdit.Checked, KeepFilescheckEdit.Checked, GetConfiguracion());

                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "SETTOTALES", MssgGral = "" });
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "HIDESPLASH" });
                // FINISHED comes after the splash is hidden, because it shows a modal message and
                // restores the Start and Stop buttons.
                CallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = "FINISHED" });

                SetProgramMessage("");
            }
            catch (System.Exception ex)
            {
                throw new System.Exception($"LaunchImportation: {ex.Message}");
            }
        }

        private void LoadDataConfig()
        {
            var config = AuditaNETFunctions.GetAuditaNETConfiguration();
            // This mirrors GetConfiguracion. A new auto-import flag needs a line in both methods.
            ClientsCheckEdit.Checked = config.AutoImportClient;
            SuppliersCheckEdit.Checked = config.AutoImportSupplier;
            ProSupCheckEdit.Checked = config.AutoImportSupplierProduct;
            ProductsCheckEdit.Checked = config.AutoImportProduct;
            EmployeesCheckEdit.Checked = config.AutoImportWorker;
            ProEmpCheckEdit.Checked = config.AutoImportWorkerProduct;
        }

        private AuditaNETConfiguration GetConfiguracion()
        {
            AuditaNETConfiguration result = new AuditaNETConfiguration();
            result.AutoImportClient = ClientsCheckEdit.Checked;
            result.AutoImportSupplier = SuppliersCheckEdit.Checked;
            result.AutoImportSupplierProduct = ProSupCheckEdit.Checked;
            result.AutoImportProduct = ProductsCheckEdit.Checked;
            result.AutoImportWorker = EmployeesCheckEdit.Checked;
            result.AutoImportWorkerProduct = ProEmpCheckEdit.Checked;
            return result;
        }

        private void SetEnableControlls(bool IsEnable)
        {
            CaptchaTextEdit.Enabled = IsEnable;
            SendCaptchaSimpleButton.Enabled = IsEnable;
        }

        private void SetVibleControllCiec(bool IsVisible)
        {
            // The CIEC fields and the captcha group are shown and hidden together.
            CiecRFCTextEdit.Visible = IsVisible;
            CiecPassTextEdit.Visible = IsVisible;
            PasswordLabel.Visible = IsVisible;
            RFCLabel.Visible = IsVisible;
            CaptchaPictureBox.Visible = IsVisible;
            CaptchaTextEdit.Visible = IsVisible;
            SendCaptchaSimpleButton.Visible = IsVisible;
            CaptchaGroupControl.Visible = IsVisible;
        }

        private bool IsFormValid()
        {
            // Only the field for the selected type is checked. The radio handler clears and
            // disables the other field.
            if (TypeRadioGroup.SelectedIndex == 0 && string.IsNullOrEmpty(UUIDEmitidostextEdit.Text))
            {
                MessageBox.Show("No se ha ingresado UUIDs a Procesar.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else if (TypeRadioGroup.SelectedIndex == 1 && string.IsNullOrEmpty(UUIDRecibidostextEdit.Text))
            {
                MessageBox.Show("No se ha ingresado UUIDs a Procesar.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (CiecCheckEdit.Checked)
            {
                if (string.IsNullOrEmpty(CiecRFCTextEdit.Text) || string.IsNullOrEmpty(CiecPassTextEdit.Text))
                {
                    MessageBox.Show("No se Ingresaron los datos de RFC y Contraseña, Favor de verificar", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // Index 2 is LoginNavigationPage in the Pages order. Switching to it makes the
                // captcha visible when it arrives.
                ParamsNavigationPane.SelectedPageIndex = 2;
            }
            return true;
        }

        private static bool WasCaptchaIncorrect()
        {
            Thread.Sleep(3000);
            return File.Exists("captcha.png");
        }

        private void LoadCaptchaPicture()
        {
            CaptchaPictureBox.ImageLocation = new FileInfo("captcha.png").FullName;
            CaptchaPictureBox.Refresh();
        }

        #endregion

        #region Events

        private void xSDP110010_Load(object sender, EventArgs e)
        {
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                FormNameBarStaticItem.Caption = Name;
                // CallBack and the splash must exist before Start or Stop can work, and both
                // handlers use them without null checks.
                CallBack = new CLS_BackgroundCallBack();
                CallBack.GralCallBack += new EventHandler<CLS_BackgroundResponse>(Callback_GralCallBack);
                LoadingSplash = new CTRL_LoadingSplash(this, eLoadingType.GeneralLoading, DevExpress.Utils.HorzAlignment.Default);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show($"xSDP110010_Load: {ex.Message}", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        private async void xSDP110010_Shown(object sender, EventArgs e)
        {
            // bEnableEvents stays false across both awaits, so the guarded handlers, Start
            // included, return early until loading ends.
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;

                var (rfc, name) = await Task.Run(() => AuditaNETFunctions.GetCompanyInfo());

                // CompanyLabelControl.Text is the designer's "{0} - {1}" template. Once it is
                // formatted, the placeholders are gone, so this formatting only works once.
                CompanyLabelControl.Text = string.Format(CompanyLabelControl.Text, rfc, name);
                ImportFolder = AuditaNETFunctions.GetImportationFolder();

                CiecRFCTextEdit.Text = rfc;
                CiecPassTextEdit.Text = await Task.Run(() => AuditaNETFunctions.GetCiec());
                LoadDataConfig();

                // The captcha group starts hidden and disabled. CiecCheckEdit shows it, and the
                // ENABLECONTROLL steps enable it.
                SetEnableControlls(false);
                SetVibleControllCiec(false);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show($"xSDP110010_Shown: {ex.Message}", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        private void StartBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!bEnableEvents) return;
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                if (IsFormValid())
                {
                    StopBarButtonItem.Enabled = true;
                    StartBarButtonItem.Enabled = false;
                    StartProcess();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show($"StartBarButtonItem_ItemClick: {ex.Message}", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        private void StopBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string msg = "Al detener el proceso, se cancelará la búsqueda, sin embargo la descarga e importación continuará con los comprobantes encontrados hasta el momento." +
                "\n¿Realmente desea detenerlo?";
            DialogResult result = MessageBox.Show(msg, "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Only the thread held in ThreadToRun at the time of the click is aborted.
            if (result == DialogResult.Yes) CallBack.ThreadToRun.Abort();
        }

        #endregion

        #region Componentes

        private void UUIDEmitidostextEdit_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The ellipsis only opens the dialog in file mode. Otherwise the list is typed
            // directly into the field.
            if (SelectFolderCheckEdit.Checked)
            {
                OpenFileDialog.Title = "Seleccione un archivo de texto";
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    UUIDEmitidostextEdit.Text = OpenFileDialog.FileName;
                }
            }
        }

        private void UUIDRecibidostextEdit_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (SelectFolderCheckEdit.Checked)
            {
                OpenFileDialog.Title = "Seleccione un archivo de texto";
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    UUIDRecibidostextEdit.Text = OpenFileDialog.FileName;
                }
            }
        }

        private void SelectFolderCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Switching between typed and file modes clears both fields. This keeps a typed list
            // from being taken as a path, and a path from being taken as a list.
            if (SelectFolderCheckEdit.Checked)
            {
                UUIDEmitidostextEdit.ReadOnly = true;
                UUIDRecibidostextEdit.ReadOnly = true;
            }
            else
            {
                UUIDEmitidostextEdit.ReadOnly = false;
                UUIDRecibidostextEdit.ReadOnly = false;
            }

            UUIDEmitidostextEdit.Text = "";
            UUIDRecibidostextEdit.Text = "";
        }

        private void RadioGroup_Properties_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the field for the selected type stays enabled and non-empty.
            if (TypeRadioGroup.SelectedIndex == 0)
            {
                UUIDEmitidostextEdit.Enabled = true;
                UUIDRecibidostextEdit.Text = "";
                UUIDRecibidostextEdit.Enabled = false;
            }
            else if (TypeRadioGroup.SelectedIndex == 1)
            {
                UUIDRecibidostextEdit.Enabled = true;
                UUIDEmitidostextEdit.Text = "";
                UUIDEmitidostextEdit.Enabled = false;
            }
        }

        private void SendCaptchaSimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                // The answer goes to captcha.txt in the working directory, the same relative
                // location WaitInputCaptcha watches for captcha.png.
                File.WriteAllText("captcha.txt", CaptchaTextEdit.Text);

                // The 3 s wait in WasCaptchaIncorrect blocks the UI thread. If captcha.png still
                // exists afterwards, the answer counts as rejected and the picture is reloaded
                // from the file. Otherwise the flag is set before the delete, because the delete
                // is what releases the second loop in WaitInputCaptcha.
                if (WasCaptchaIncorrect())
                {
                    LoadCaptchaPicture();
                    IsValidCaptcha = false;
                }
                else
                {
                    IsValidCaptcha = true;
                    // File.Delete does not throw when the file is already gone.
                    File.Delete("captcha.png");
                    CaptchaPictureBox.ImageLocation = "";
                }

                CaptchaTextEdit.Text = "";
            }
            catch (System.Exception ex)
            {
                MessageBox.Show($"SendCaptchaSimpleButton_Click: {ex.Message}", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
            }
        }

        private void CiecCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            SetVibleControllCiec(CiecCheckEdit.Checked);
        }

        private void Callback_GralCallBack(object sender, CLS_BackgroundResponse e)
        {
            try
            {
                // These strings must match the StepCustom values fired by the worker methods
                // exactly. Unknown steps are ignored.
                switch (e.Response.StepCustom)
                {
                    case "SHOWSPLASH":
                        LoadingSplash.Show();
                        LoadingSplash.SetCaption(e.Response.MssgGral);
                        LoadingSplash.SetDescription(e.Response.MssgDet);
                        break;
                    case "PROGRESS":
                        LoadingSplash.SetCaption(e.Response.MssgGral);
                        LoadingSplash.SetDescription(e.Response.MssgDet);
                        LoadingSplash.SetProgressValue(e.Response.IntValue);
                        break;
                    case "SETTOTALES":
                        var totalsString = e.Response.MssgGral;
                        // An empty message resets both counters to 0.
                        if (string.IsNullOrEmpty(e.Response.MssgGral))
                            totalsString = "0 0";

                        // Only space-separated tokens that parse as int are kept, the first as
                        // found and the second as downloaded. For example "FOUND: 12 DOWNLOADED:
                        // 10" gives 12 and 10. A token such as "12," is dropped. With fewer than
                        // two numbers, ElementAtOrDefault yields null and the label ends after the
                        // colon.
                        var totals = totalsString.Split(' ').Where(x => int.TryParse(x, out _));
                        TotalLabelControl.Text = $"Comprobantes Encontrados: {totals.ElementAtOrDefault(0)}";
                        TotalDownLabelControl.Text = $"Comprobantes Descargados: {totals.ElementAtOrDefault(1)}";
                        break;
                    case "HIDESPLASH":
                        LoadingSplash.Hide();
                        break;
                    case "FINISHED":
                        MessageBox.Show("Proceso Finalizado", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        StopBarButtonItem.Enabled = false;
                        StartBarButtonItem.Enabled = true;
                        break;
                    case "ERROR":
                        LoadingSplash.Hide();

                        MessageBox.Show(e.Response.MssgGral, "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        StopBarButtonItem.Enabled = false;
                        StartBarButtonItem.Enabled = true;
                        break;
                    case "ENABLECONTROLL":
                        SetEnableControlls(e.Response.BoolValue);
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show($"Callback_GralCallBack: {ex.Message}", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion
    }
}
