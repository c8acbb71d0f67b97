using System.Windows.Forms;
using Heroscape_Custom_Card.Properties;

namespace Heroscape_Custom_Card
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.pictureBoxBuiltCard = new System.Windows.Forms.PictureBox();
            this.labelValkyrie = new System.Windows.Forms.Label();
            this.labelSpecies = new System.Windows.Forms.Label();
            this.labelRarity = new System.Windows.Forms.Label();
            this.labelClass = new System.Windows.Forms.Label();
            this.labelPersonality = new System.Windows.Forms.Label();
            this.labelSize = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.labelLife = new System.Windows.Forms.Label();
            this.labelMove = new System.Windows.Forms.Label();
            this.labelRange = new System.Windows.Forms.Label();
            this.labelAttack = new System.Windows.Forms.Label();
            this.labelDefense = new System.Windows.Forms.Label();
            this.labelPoints = new System.Windows.Forms.Label();
            this.labelSpecialAbilities = new System.Windows.Forms.Label();
            this.listBoxAbilities = new System.Windows.Forms.ListBox();
            this.labelAbilityName = new System.Windows.Forms.Label();
            this.labelAbilityDescription = new System.Windows.Forms.Label();
            this.buttonDeleteAbility = new System.Windows.Forms.Button();
            this.buttonEditAbility = new System.Windows.Forms.Button();
            this.buttonAddAbility = new System.Windows.Forms.Button();
            this.buttonCalculatePoints = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.labelCharacterImage = new System.Windows.Forms.Label();
            this.labelCharacterSilhouette = new System.Windows.Forms.Label();
            this.buttonLoadCharacterImage = new System.Windows.Forms.Button();
            this.buttonLoadCharacterSilhouette = new System.Windows.Forms.Button();
            this.UIName1 = new System.Windows.Forms.TextBox();
            this.UIName2 = new System.Windows.Forms.TextBox();
            this.comboBoxValkyrie = new System.Windows.Forms.ComboBox();
            this.UISpecies = new System.Windows.Forms.TextBox();
            this.buttonSpecies = new System.Windows.Forms.Button();
            this.comboBoxRarity = new System.Windows.Forms.ComboBox();
            this.buttonClass = new System.Windows.Forms.Button();
            this.UIClass = new System.Windows.Forms.TextBox();
            this.buttonPersonality = new System.Windows.Forms.Button();
            this.UIPersonality = new System.Windows.Forms.TextBox();
            this.UISize = new System.Windows.Forms.TextBox();
            this.UILife = new System.Windows.Forms.TextBox();
            this.UIMove = new System.Windows.Forms.TextBox();
            this.UIRange = new System.Windows.Forms.TextBox();
            this.UIAttack = new System.Windows.Forms.TextBox();
            this.UIDefense = new System.Windows.Forms.TextBox();
            this.UIPoints = new System.Windows.Forms.TextBox();
            this.UIAbilityName = new System.Windows.Forms.TextBox();
            this.UIAbilityDetails = new System.Windows.Forms.RichTextBox();
            this.buttonClearAbility = new System.Windows.Forms.Button();
            this.UILoadCharacterImage = new System.Windows.Forms.TextBox();
            this.UILoadCharacterSilhouette = new System.Windows.Forms.TextBox();
            this.labelBuilding = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuiltCard)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxBuiltCard
            // 
            this.pictureBoxBuiltCard.Image = global::Heroscape_Custom_Card.Properties.Resources.hlogo;
            this.pictureBoxBuiltCard.Location = new System.Drawing.Point(585, 12);
            this.pictureBoxBuiltCard.Name = "pictureBoxBuiltCard";
            this.pictureBoxBuiltCard.Size = new System.Drawing.Size(469, 457);
            this.pictureBoxBuiltCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuiltCard.TabIndex = 0;
            this.pictureBoxBuiltCard.TabStop = false;
            // 
            // labelValkyrie
            // 
            this.labelValkyrie.AutoSize = true;
            this.labelValkyrie.Location = new System.Drawing.Point(12, 110);
            this.labelValkyrie.Name = "labelValkyrie";
            this.labelValkyrie.Size = new System.Drawing.Size(47, 13);
            this.labelValkyrie.TabIndex = 1;
            this.labelValkyrie.Text = "Valkyrie:";
            // 
            // labelSpecies
            // 
            this.labelSpecies.AutoSize = true;
            this.labelSpecies.Location = new System.Drawing.Point(12, 163);
            this.labelSpecies.Name = "labelSpecies";
            this.labelSpecies.Size = new System.Drawing.Size(48, 13);
            this.labelSpecies.TabIndex = 2;
            this.labelSpecies.Text = "Species:";
            // 
            // labelRarity
            // 
            this.labelRarity.AutoSize = true;
            this.labelRarity.Location = new System.Drawing.Point(12, 208);
            this.labelRarity.Name = "labelRarity";
            this.labelRarity.Size = new System.Drawing.Size(37, 13);
            this.labelRarity.TabIndex = 3;
            this.labelRarity.Text = "Rarity:";
            // 
            // labelClass
            // 
            this.labelClass.AutoSize = true;
            this.labelClass.Location = new System.Drawing.Point(12, 253);
            this.labelClass.Name = "labelClass";
            this.labelClass.Size = new System.Drawing.Size(35, 13);
            this.labelClass.TabIndex = 4;
            this.labelClass.Text = "Class:";
            // 
            // labelPersonality
            // 
            this.labelPersonality.AutoSize = true;
            this.labelPersonality.Location = new System.Drawing.Point(12, 301);
            this.labelPersonality.Name = "labelPersonality";
            this.labelPersonality.Size = new System.Drawing.Size(61, 13);
            this.labelPersonality.TabIndex = 5;
            this.labelPersonality.Text = "Personality:";
            // 
            // labelSize
            // 
            this.labelSize.AutoSize = true;
            this.labelSize.Location = new System.Drawing.Point(12, 345);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(30, 13);
            this.labelSize.TabIndex = 6;
            this.labelSize.Text = "Size:";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 33);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(38, 13);
            this.labelName.TabIndex = 7;
            this.labelName.Text = "Name:";
            // 
            // labelLife
            // 
            this.labelLife.AutoSize = true;
            this.labelLife.Location = new System.Drawing.Point(184, 110);
            this.labelLife.Name = "labelLife";
            this.labelLife.Size = new System.Drawing.Size(27, 13);
            this.labelLife.TabIndex = 8;
            this.labelLife.Text = "Life:";
            // 
            // labelMove
            // 
            this.labelMove.AutoSize = true;
            this.labelMove.Location = new System.Drawing.Point(184, 163);
            this.labelMove.Name = "labelMove";
            this.labelMove.Size = new System.Drawing.Size(37, 13);
            this.labelMove.TabIndex = 9;
            this.labelMove.Text = "Move:";
            // 
            // labelRange
            // 
            this.labelRange.AutoSize = true;
            this.labelRange.Location = new System.Drawing.Point(184, 208);
            this.labelRange.Name = "labelRange";
            this.labelRange.Size = new System.Drawing.Size(42, 13);
            this.labelRange.TabIndex = 10;
            this.labelRange.Text = "Range:";
            // 
            // labelAttack
            // 
            this.labelAttack.AutoSize = true;
            this.labelAttack.Location = new System.Drawing.Point(184, 253);
            this.labelAttack.Name = "labelAttack";
            this.labelAttack.Size = new System.Drawing.Size(41, 13);
            this.labelAttack.TabIndex = 11;
            this.labelAttack.Text = "Attack:";
            // 
            // labelDefense
            // 
            this.labelDefense.AutoSize = true;
            this.labelDefense.Location = new System.Drawing.Point(184, 301);
            this.labelDefense.Name = "labelDefense";
            this.labelDefense.Size = new System.Drawing.Size(50, 13);
            this.labelDefense.TabIndex = 12;
            this.labelDefense.Text = "Defense:";
            // 
            // labelPoints
            // 
            this.labelPoints.AutoSize = true;
            this.labelPoints.Location = new System.Drawing.Point(184, 345);
            this.labelPoints.Name = "labelPoints";
            this.labelPoints.Size = new System.Drawing.Size(39, 13);
            this.labelPoints.TabIndex = 13;
            this.labelPoints.Text = "Points:";
            // 
            // labelSpecialAbilities
            // 
            this.labelSpecialAbilities.AutoSize = true;
            this.labelSpecialAbilities.Location = new System.Drawing.Point(329, 34);
            this.labelSpecialAbilities.Name = "labelSpecialAbilities";
            this.labelSpecialAbilities.Size = new System.Drawing.Size(83, 13);
            this.labelSpecialAbilities.TabIndex = 14;
            this.labelSpecialAbilities.Text = "Special Abilities:";
            // 
            // listBoxAbilities
            // 
            this.listBoxAbilities.FormattingEnabled = true;
            this.listBoxAbilities.Location = new System.Drawing.Point(332, 62);
            this.listBoxAbilities.Name = "listBoxAbilities";
            this.listBoxAbilities.Size = new System.Drawing.Size(207, 95);
            this.listBoxAbilities.TabIndex = 15;
            // 
            // labelAbilityName
            // 
            this.labelAbilityName.AutoSize = true;
            this.labelAbilityName.Location = new System.Drawing.Point(329, 208);
            this.labelAbilityName.Name = "labelAbilityName";
            this.labelAbilityName.Size = new System.Drawing.Size(68, 13);
            this.labelAbilityName.TabIndex = 16;
            this.labelAbilityName.Text = "Ability Name:";
            // 
            // labelAbilityDescription
            // 
            this.labelAbilityDescription.AutoSize = true;
            this.labelAbilityDescription.Location = new System.Drawing.Point(329, 253);
            this.labelAbilityDescription.Name = "labelAbilityDescription";
            this.labelAbilityDescription.Size = new System.Drawing.Size(93, 13);
            this.labelAbilityDescription.TabIndex = 17;
            this.labelAbilityDescription.Text = "Ability Description:";
            // 
            // buttonDeleteAbility
            // 
            this.buttonDeleteAbility.Location = new System.Drawing.Point(464, 163);
            this.buttonDeleteAbility.Name = "buttonDeleteAbility";
            this.buttonDeleteAbility.Size = new System.Drawing.Size(75, 23);
            this.buttonDeleteAbility.TabIndex = 18;
            this.buttonDeleteAbility.Text = "Remove";
            this.buttonDeleteAbility.UseVisualStyleBackColor = true;
            this.buttonDeleteAbility.Click += new System.EventHandler(this.buttonDeleteAbility_Click);
            // 
            // buttonEditAbility
            // 
            this.buttonEditAbility.Location = new System.Drawing.Point(332, 163);
            this.buttonEditAbility.Name = "buttonEditAbility";
            this.buttonEditAbility.Size = new System.Drawing.Size(75, 23);
            this.buttonEditAbility.TabIndex = 19;
            this.buttonEditAbility.Text = "Edit";
            this.buttonEditAbility.UseVisualStyleBackColor = true;
            this.buttonEditAbility.Click += new System.EventHandler(this.buttonEditAbility_Click);
            // 
            // buttonAddAbility
            // 
            this.buttonAddAbility.Location = new System.Drawing.Point(464, 340);
            this.buttonAddAbility.Name = "buttonAddAbility";
            this.buttonAddAbility.Size = new System.Drawing.Size(75, 23);
            this.buttonAddAbility.TabIndex = 20;
            this.buttonAddAbility.Text = "Add Ability";
            this.buttonAddAbility.UseVisualStyleBackColor = true;
            this.buttonAddAbility.Click += new System.EventHandler(this.buttonAddAbility_Click);
            // 
            // buttonCalculatePoints
            // 
            this.buttonCalculatePoints.Location = new System.Drawing.Point(238, 363);
            this.buttonCalculatePoints.Name = "buttonCalculatePoints";
            this.buttonCalculatePoints.Size = new System.Drawing.Size(75, 23);
            this.buttonCalculatePoints.TabIndex = 21;
            this.buttonCalculatePoints.Text = "Calculate";
            this.buttonCalculatePoints.UseVisualStyleBackColor = true;
            this.buttonCalculatePoints.Click += new System.EventHandler(this.buttonCalculatePoints_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(979, 475);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 22;
            this.buttonSave.Text = "Save Image";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // labelCharacterImage
            // 
            this.labelCharacterImage.AutoSize = true;
            this.labelCharacterImage.Location = new System.Drawing.Point(329, 385);
            this.labelCharacterImage.Name = "labelCharacterImage";
            this.labelCharacterImage.Size = new System.Drawing.Size(88, 13);
            this.labelCharacterImage.TabIndex = 23;
            this.labelCharacterImage.Text = "Character Image:";
            // 
            // labelCharacterSilhouette
            // 
            this.labelCharacterSilhouette.AutoSize = true;
            this.labelCharacterSilhouette.Location = new System.Drawing.Point(329, 436);
            this.labelCharacterSilhouette.Name = "labelCharacterSilhouette";
            this.labelCharacterSilhouette.Size = new System.Drawing.Size(106, 13);
            this.labelCharacterSilhouette.TabIndex = 24;
            this.labelCharacterSilhouette.Text = "Character Silhouette:";
            // 
            // buttonLoadCharacterImage
            // 
            this.buttonLoadCharacterImage.Location = new System.Drawing.Point(545, 402);
            this.buttonLoadCharacterImage.Name = "buttonLoadCharacterImage";
            this.buttonLoadCharacterImage.Size = new System.Drawing.Size(24, 23);
            this.buttonLoadCharacterImage.TabIndex = 25;
            this.buttonLoadCharacterImage.Text = "...";
            this.buttonLoadCharacterImage.UseVisualStyleBackColor = true;
            this.buttonLoadCharacterImage.Click += new System.EventHandler(this.buttonLoadCharacterImage_Click);
            // 
            // buttonLoadCharacterSilhouette
            // 
            this.buttonLoadCharacterSilhouette.Location = new System.Drawing.Point(545, 450);
            this.buttonLoadCharacterSilhouette.Name = "buttonLoadCharacterSilhouette";
            this.buttonLoadCharacterSilhouette.Size = new System.Drawing.Size(24, 23);
            this.buttonLoadCharacterSilhouette.TabIndex = 26;
            this.buttonLoadCharacterSilhouette.Text = "...";
            this.buttonLoadCharacterSilhouette.UseVisualStyleBackColor = true;
            this.buttonLoadCharacterSilhouette.Click += new System.EventHandler(this.buttonLoadCharacterSilhouette_Click);
            // 
            // UIName1
            // 
            this.UIName1.Location = new System.Drawing.Point(15, 50);
            this.UIName1.MaxLength = 12;
            this.UIName1.Name = "UIName1";
            this.UIName1.Size = new System.Drawing.Size(69, 20);
            this.UIName1.TabIndex = 27;
            this.UIName1.Leave += new System.EventHandler(this.UIName1_Leave);
            // 
            // UIName2
            // 
            this.UIName2.Location = new System.Drawing.Point(15, 76);
            this.UIName2.MaxLength = 12;
            this.UIName2.Name = "UIName2";
            this.UIName2.Size = new System.Drawing.Size(69, 20);
            this.UIName2.TabIndex = 28;
            this.UIName2.Leave += new System.EventHandler(this.UIName2_Leave);
            // 
            // comboBoxValkyrie
            // 
            this.comboBoxValkyrie.FormattingEnabled = true;
            this.comboBoxValkyrie.Location = new System.Drawing.Point(15, 127);
            this.comboBoxValkyrie.Name = "comboBoxValkyrie";
            this.comboBoxValkyrie.Size = new System.Drawing.Size(121, 21);
            this.comboBoxValkyrie.TabIndex = 29;
            this.comboBoxValkyrie.SelectedIndexChanged += new System.EventHandler(this.comboBoxValkyrie_SelectedIndexChanged);
            // 
            // UISpecies
            // 
            this.UISpecies.Location = new System.Drawing.Point(15, 179);
            this.UISpecies.Name = "UISpecies";
            this.UISpecies.Size = new System.Drawing.Size(100, 20);
            this.UISpecies.TabIndex = 30;
            this.UISpecies.Leave += new System.EventHandler(this.UISpecies_Leave);
            // 
            // buttonSpecies
            // 
            this.buttonSpecies.Location = new System.Drawing.Point(121, 179);
            this.buttonSpecies.Name = "buttonSpecies";
            this.buttonSpecies.Size = new System.Drawing.Size(25, 20);
            this.buttonSpecies.TabIndex = 31;
            this.buttonSpecies.Text = "...";
            this.buttonSpecies.UseVisualStyleBackColor = true;
            this.buttonSpecies.Click += new System.EventHandler(this.buttonSpecies_Click);
            // 
            // comboBoxRarity
            // 
            this.comboBoxRarity.FormattingEnabled = true;
            this.comboBoxRarity.Items.AddRange(new object[] {
            "COMMON SQUAD",
            "UNCOMMON SQUAD",
            "UNIQUE SQUAD",
            "COMMON HERO",
            "UNCOMMON HERO",
            "UNIQUE HERO",
            "COMMON",
            "UNCOMMON",
            "UNIQUE"});
            this.comboBoxRarity.Location = new System.Drawing.Point(15, 225);
            this.comboBoxRarity.Name = "comboBoxRarity";
            this.comboBoxRarity.Size = new System.Drawing.Size(121, 21);
            this.comboBoxRarity.TabIndex = 32;
            this.comboBoxRarity.SelectedIndexChanged += new System.EventHandler(this.comboBoxRarity_SelectedIndexChanged);
            // 
            // buttonClass
            // 
            this.buttonClass.Location = new System.Drawing.Point(121, 269);
            this.buttonClass.Name = "buttonClass";
            this.buttonClass.Size = new System.Drawing.Size(25, 20);
            this.buttonClass.TabIndex = 34;
            this.buttonClass.Text = "...";
            this.buttonClass.UseVisualStyleBackColor = true;
            this.buttonClass.Click += new System.EventHandler(this.buttonClass_Click);
            // 
            // UIClass
            // 
            this.UIClass.Location = new System.Drawing.Point(15, 269);
            this.UIClass.Name = "UIClass";
            this.UIClass.Size = new System.Drawing.Size(100, 20);
            this.UIClass.TabIndex = 33;
            // 
            // buttonPersonality
            // 
            this.buttonPersonality.Location = new System.Drawing.Point(121, 317);
            this.buttonPersonality.Name = "buttonPersonality";
            this.buttonPersonality.Size = new System.Drawing.Size(25, 20);
            this.buttonPersonality.TabIndex = 36;
            this.buttonPersonality.Text = "...";
            this.buttonPersonality.UseVisualStyleBackColor = true;
            this.buttonPersonality.Click += new System.EventHandler(this.buttonPersonality_Click);
            // 
            // UIPersonality
            // 
            this.UIPersonality.Location = new System.Drawing.Point(15, 317);
            this.UIPersonality.Name = "UIPersonality";
            this.UIPersonality.Size = new System.Drawing.Size(100, 20);
            this.UIPersonality.TabIndex = 35;
            // 
            // UISize
            // 
            this.UISize.Location = new System.Drawing.Point(15, 363);
            this.UISize.Name = "UISize";
            this.UISize.Size = new System.Drawing.Size(45, 20);
            this.UISize.TabIndex = 37;
            this.UISize.Leave += new System.EventHandler(this.UISize_Leave);
            // 
            // UILife
            // 
            this.UILife.Location = new System.Drawing.Point(187, 126);
            this.UILife.Name = "UILife";
            this.UILife.Size = new System.Drawing.Size(45, 20);
            this.UILife.TabIndex = 38;
            this.UILife.Leave += new System.EventHandler(this.UILife_Leave);
            // 
            // UIMove
            // 
            this.UIMove.Location = new System.Drawing.Point(187, 179);
            this.UIMove.Name = "UIMove";
            this.UIMove.Size = new System.Drawing.Size(45, 20);
            this.UIMove.TabIndex = 39;
            this.UIMove.Leave += new System.EventHandler(this.UIMove_Leave);
            // 
            // UIRange
            // 
            this.UIRange.Location = new System.Drawing.Point(187, 224);
            this.UIRange.Name = "UIRange";
            this.UIRange.Size = new System.Drawing.Size(45, 20);
            this.UIRange.TabIndex = 40;
            this.UIRange.Leave += new System.EventHandler(this.UIRange_Leave);
            // 
            // UIAttack
            // 
            this.UIAttack.Location = new System.Drawing.Point(187, 269);
            this.UIAttack.Name = "UIAttack";
            this.UIAttack.Size = new System.Drawing.Size(45, 20);
            this.UIAttack.TabIndex = 41;
            this.UIAttack.Leave += new System.EventHandler(this.UIAttack_Leave);
            // 
            // UIDefense
            // 
            this.UIDefense.Location = new System.Drawing.Point(187, 317);
            this.UIDefense.Name = "UIDefense";
            this.UIDefense.Size = new System.Drawing.Size(45, 20);
            this.UIDefense.TabIndex = 42;
            this.UIDefense.Leave += new System.EventHandler(this.UIDefense_Leave);
            // 
            // UIPoints
            // 
            this.UIPoints.Location = new System.Drawing.Point(187, 363);
            this.UIPoints.Name = "UIPoints";
            this.UIPoints.Size = new System.Drawing.Size(45, 20);
            this.UIPoints.TabIndex = 43;
            this.UIPoints.Leave += new System.EventHandler(this.UIPoints_Leave);
            // 
            // UIAbilityName
            // 
            this.UIAbilityName.Location = new System.Drawing.Point(332, 224);
            this.UIAbilityName.Name = "UIAbilityName";
            this.UIAbilityName.Size = new System.Drawing.Size(100, 20);
            this.UIAbilityName.TabIndex = 44;
            // 
            // UIAbilityDetails
            // 
            this.UIAbilityDetails.Location = new System.Drawing.Point(332, 269);
            this.UIAbilityDetails.Name = "UIAbilityDetails";
            this.UIAbilityDetails.Size = new System.Drawing.Size(207, 68);
            this.UIAbilityDetails.TabIndex = 45;
            this.UIAbilityDetails.Text = "";
            // 
            // buttonClearAbility
            // 
            this.buttonClearAbility.Location = new System.Drawing.Point(351, 340);
            this.buttonClearAbility.Name = "buttonClearAbility";
            this.buttonClearAbility.Size = new System.Drawing.Size(75, 23);
            this.buttonClearAbility.TabIndex = 46;
            this.buttonClearAbility.Text = "Clear Ability";
            this.buttonClearAbility.UseVisualStyleBackColor = true;
            this.buttonClearAbility.Click += new System.EventHandler(this.buttonClearAbility_Click);
            // 
            // UILoadCharacterImage
            // 
            this.UILoadCharacterImage.AllowDrop = true;
            this.UILoadCharacterImage.Location = new System.Drawing.Point(332, 402);
            this.UILoadCharacterImage.Name = "UILoadCharacterImage";
            this.UILoadCharacterImage.Size = new System.Drawing.Size(207, 20);
            this.UILoadCharacterImage.TabIndex = 47;
            this.UILoadCharacterImage.DragDrop += new System.Windows.Forms.DragEventHandler(this.UILoadCharacterImage_DragDrop);
            this.UILoadCharacterImage.DragEnter += new System.Windows.Forms.DragEventHandler(this.UILoadCharacterImage_DragEnter);
            this.UILoadCharacterImage.Leave += new System.EventHandler(this.UILoadCharacterImage_Leave);
            // 
            // UILoadCharacterSilhouette
            // 
            this.UILoadCharacterSilhouette.AllowDrop = true;
            this.UILoadCharacterSilhouette.Location = new System.Drawing.Point(332, 452);
            this.UILoadCharacterSilhouette.Name = "UILoadCharacterSilhouette";
            this.UILoadCharacterSilhouette.Size = new System.Drawing.Size(207, 20);
            this.UILoadCharacterSilhouette.TabIndex = 48;
            this.UILoadCharacterSilhouette.DragDrop += new System.Windows.Forms.DragEventHandler(this.UILoadCharacterSilhouette_DragDrop);
            this.UILoadCharacterSilhouette.DragEnter += new System.Windows.Forms.DragEventHandler(this.UILoadCharacterSilhouette_DragEnter);
            this.UILoadCharacterSilhouette.Leave += new System.EventHandler(this.UILoadCharacterSilhouette_Leave);
            // 
            // labelBuilding
            // 
            this.labelBuilding.AutoSize = true;
            this.labelBuilding.Location = new System.Drawing.Point(920, 482);
            this.labelBuilding.Name = "labelBuilding";
            this.labelBuilding.Size = new System.Drawing.Size(53, 13);
            this.labelBuilding.TabIndex = 49;
            this.labelBuilding.Text = "Building...";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1066, 24);
            this.menuStrip1.TabIndex = 50;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 504);
            this.Controls.Add(this.labelBuilding);
            this.Controls.Add(this.UILoadCharacterSilhouette);
            this.Controls.Add(this.UILoadCharacterImage);
            this.Controls.Add(this.buttonClearAbility);
            this.Controls.Add(this.UIAbilityDetails);
            this.Controls.Add(this.UIAbilityName);
            this.Controls.Add(this.UIPoints);
            this.Controls.Add(this.UIDefense);
            this.Controls.Add(this.UIAttack);
            this.Controls.Add(this.UIRange);
            this.Controls.Add(this.UIMove);
            this.Controls.Add(this.UILife);
            this.Controls.Add(this.UISize);
            this.Controls.Add(this.buttonPersonality);
            this.Controls.Add(this.UIPersonality);
            this.Controls.Add(this.buttonClass);
            this.Controls.Add(this.UIClass);
            this.Controls.Add(this.comboBoxRarity);
            this.Controls.Add(this.buttonSpecies);
            this.Controls.Add(this.UISpecies);
            this.Controls.Add(this.comboBoxValkyrie);
            this.Controls.Add(this.UIName2);
            this.Controls.Add(this.UIName1);
            this.Controls.Add(this.buttonLoadCharacterSilhouette);
            this.Controls.Add(this.buttonLoadCharacterImage);
            this.Controls.Add(this.labelCharacterSilhouette);
            this.Controls.Add(this.labelCharacterImage);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCalculatePoints);
            this.Controls.Add(this.buttonAddAbility);
            this.Controls.Add(this.buttonEditAbility);
            this.Controls.Add(this.buttonDeleteAbility);
            this.Controls.Add(this.labelAbilityDescription);
            this.Controls.Add(this.labelAbilityName);
            this.Controls.Add(this.listBoxAbilities);
            this.Controls.Add(this.labelSpecialAbilities);
            this.Controls.Add(this.labelPoints);
            this.Controls.Add(this.labelDefense);
            this.Controls.Add(this.labelAttack);
            this.Controls.Add(this.labelRange);
            this.Controls.Add(this.labelMove);
            this.Controls.Add(this.labelLife);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelSize);
            this.Controls.Add(this.labelPersonality);
            this.Controls.Add(this.labelClass);
            this.Controls.Add(this.labelRarity);
            this.Controls.Add(this.labelSpecies);
            this.Controls.Add(this.labelValkyrie);
            this.Controls.Add(this.pictureBoxBuiltCard);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Heroscape Custom Card Generator";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuiltCard)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PictureBox pictureBoxBuiltCard;
        private Label labelValkyrie;
        private Label labelSpecies;
        private Label labelRarity;
        private Label labelClass;
        private Label labelPersonality;
        private Label labelSize;
        private Label labelName;
        private Label labelLife;
        private Label labelMove;
        private Label labelRange;
        private Label labelAttack;
        private Label labelDefense;
        private Label labelPoints;
        private Label labelSpecialAbilities;
        private ListBox listBoxAbilities;
        private Label labelAbilityName;
        private Label labelAbilityDescription;
        private Button buttonDeleteAbility;
        private Button buttonEditAbility;
        private Button buttonAddAbility;
        private Button buttonCalculatePoints;
        private Button buttonSave;
        private Label labelCharacterImage;
        private Label labelCharacterSilhouette;
        private Button buttonLoadCharacterImage;
        private Button buttonLoadCharacterSilhouette;
        private TextBox UIName1;
        private TextBox UIName2;
        private ComboBox comboBoxValkyrie;
        private TextBox UISpecies;
        private Button buttonSpecies;
        private ComboBox comboBoxRarity;
        private Button buttonClass;
        private TextBox UIClass;
        private Button buttonPersonality;
        private TextBox UIPersonality;
        private TextBox UISize;
        private TextBox UILife;
        private TextBox UIMove;
        private TextBox UIRange;
        private TextBox UIAttack;
        private TextBox UIDefense;
        private TextBox UIPoints;
        private TextBox UIAbilityName;
        private RichTextBox UIAbilityDetails;
        private Button buttonClearAbility;
        private TextBox UILoadCharacterImage;
        private TextBox UILoadCharacterSilhouette;
        private Label labelBuilding;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
    }
}
