using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            menuStrip1 = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            newToolStripMenuItem = new ToolStripMenuItem();
            mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            mnuStartANewContestWithANewDatabaseFileToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            openToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator8 = new ToolStripSeparator();
            archiveLogToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            mnuImportAdif = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            mnuExportADIF = new ToolStripMenuItem();
            toolStripMenuItem5 = new ToolStripSeparator();
            transferViaAPIToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem40 = new ToolStripSeparator();
            mnuRemoveDuplicates = new ToolStripMenuItem();
            toolStripSeparator9 = new ToolStripSeparator();
            sortLogOnDateToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem19 = new ToolStripSeparator();
            writeCabrilloFileToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripSeparator();
            resetCounterToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem18 = new ToolStripSeparator();
            copyListedItemsToClipboardToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripSeparator();
            mnuBackupOptionsToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            showFileLocationsToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator10 = new ToolStripSeparator();
            mnuDownloadCountryFiles = new ToolStripMenuItem();
            toolStripSeparator11 = new ToolStripSeparator();
            endToolStripMenuItem = new ToolStripMenuItem();
            settingsToolStripMenuItem = new ToolStripMenuItem();
            setupToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            appearanceToolStripMenuItem = new ToolStripMenuItem();
            formSizeToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem14 = new ToolStripSeparator();
            colorsToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem15 = new ToolStripSeparator();
            resetColorsToLightThemeToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem48 = new ToolStripSeparator();
            resetColorsToDarkThemeToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem7 = new ToolStripSeparator();
            dXSpottingToolStripMenuItem = new ToolStripMenuItem();
            configureToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem16 = new ToolStripSeparator();
            viewSpectrumMapToolStripMenuItem = new ToolStripMenuItem();
            spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem44 = new ToolStripSeparator();
            jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem45 = new ToolStripSeparator();
            bandMapToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem46 = new ToolStripSeparator();
            largeDXSpotsFormToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem10 = new ToolStripSeparator();
            transmitToolStripMenuItem = new ToolStripMenuItem();
            cWSetupToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            phoneSetupToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            digitalSetupToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem8 = new ToolStripSeparator();
            mnuShowRigInterface = new ToolStripMenuItem();
            toolStripMenuItem9 = new ToolStripSeparator();
            mnuShowFormNetwork = new ToolStripMenuItem();
            toolStripSeparator6 = new ToolStripSeparator();
            voiceNavigationToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem11 = new ToolStripSeparator();
            listPreviousContactsToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem13 = new ToolStripSeparator();
            fillFieldsWhenTabbingFromCallToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem20 = new ToolStripSeparator();
            allowDuplicatesToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem12 = new ToolStripSeparator();
            postContestModeToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem17 = new ToolStripSeparator();
            refreshRateToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem21 = new ToolStripSeparator();
            rSTDefaultsToolStripMenuItem = new ToolStripMenuItem();
            recordRSTToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem30 = new ToolStripSeparator();
            leapOverRSTFieldToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem31 = new ToolStripSeparator();
            cWToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem28 = new ToolStripSeparator();
            phoneToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem29 = new ToolStripSeparator();
            digitalToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem27 = new ToolStripSeparator();
            resetColumnsToDefaultToolStripMenuItem = new ToolStripMenuItem();
            widthsToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem37 = new ToolStripSeparator();
            orderToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem35 = new ToolStripSeparator();
            qSOsHrRateThisPCOnlyToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem34 = new ToolStripSeparator();
            superCheckPartialToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem36 = new ToolStripSeparator();
            historyFileToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem42 = new ToolStripSeparator();
            webUploadContestStatusToolStripMenuItem = new ToolStripMenuItem();
            n3FJPHTMLFormattedToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem43 = new ToolStripSeparator();
            otherOnlineScoreSitesToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem33 = new ToolStripSeparator();
            applicationProgramInterfaceAPIToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem39 = new ToolStripSeparator();
            registerToolStripMenuItem = new ToolStripMenuItem();
            bandToolStripMenuItem = new ToolStripMenuItem();
            mnuBand160 = new ToolStripMenuItem();
            mnuBand80 = new ToolStripMenuItem();
            mnuBand60 = new ToolStripMenuItem();
            mnuBand40 = new ToolStripMenuItem();
            mnuBand30 = new ToolStripMenuItem();
            mnuBand20 = new ToolStripMenuItem();
            mnuBand17 = new ToolStripMenuItem();
            mnuBand15 = new ToolStripMenuItem();
            mnuBand12 = new ToolStripMenuItem();
            mnuBand10 = new ToolStripMenuItem();
            mnuBand6 = new ToolStripMenuItem();
            mnuBand2 = new ToolStripMenuItem();
            mnuBand125 = new ToolStripMenuItem();
            mnuBand70 = new ToolStripMenuItem();
            mnuBand33 = new ToolStripMenuItem();
            mnuBand23 = new ToolStripMenuItem();
            mnuBand13 = new ToolStripMenuItem();
            mnuBand9 = new ToolStripMenuItem();
            mnuBand6cm = new ToolStripMenuItem();
            mnuBand3 = new ToolStripMenuItem();
            mnuBandSat = new ToolStripMenuItem();
            mnuBandOther = new ToolStripMenuItem();
            toolStripMenuItem24 = new ToolStripSeparator();
            frequencyPrivilegesToolStripMenuItem = new ToolStripMenuItem();
            modeToolStripMenuItem = new ToolStripMenuItem();
            mnuModeCW = new ToolStripMenuItem();
            mnuModePH = new ToolStripMenuItem();
            mnuModeDIG = new ToolStripMenuItem();
            viewToolStripMenuItem = new ToolStripMenuItem();
            statisticsToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem22 = new ToolStripSeparator();
            graphToolStripMenuItem1 = new ToolStripMenuItem();
            toolStripMenuItem23 = new ToolStripSeparator();
            mapToolStripMenuItem1 = new ToolStripMenuItem();
            toolStripMenuItem25 = new ToolStripSeparator();
            countryListToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem41 = new ToolStripSeparator();
            dXSpotsSummaryGraphToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem49 = new ToolStripSeparator();
            grayLineMapToolStripMenuItem = new ToolStripMenuItem();
            recallToolStripMenuItem = new ToolStripMenuItem();
            OperatortoolStripMenuItem = new ToolStripMenuItem();
            changeQTHToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            askJulietChatbotToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem51 = new ToolStripSeparator();
            veiwOnlineHelpToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem26 = new ToolStripSeparator();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem32 = new ToolStripSeparator();
            donateToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem38 = new ToolStripSeparator();
            preContestChecklistToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem47 = new ToolStripSeparator();
            shortcutListToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem50 = new ToolStripSeparator();
            thirdPartyAcknowledgementsToolStripMenuItem = new ToolStripMenuItem();
            listView1 = new ListView();
            lblDialogue = new Label();
            txtEntryCall = new TextBox();
            txtEntryClass = new TextBox();
            txtEntrySection = new TextBox();
            lblEntryCall = new Label();
            lblEntryClass = new Label();
            lblEntrySection = new Label();
            lblPossibleDuplicates = new Label();
            lblSmallDialogue = new Label();
            txtEntryAge = new TextBox();
            txtEntryARCI = new TextBox();
            txtEntryBand = new TextBox();
            txtEntryCategory = new TextBox();
            txtEntryCheck = new TextBox();
            txtEntryComments = new TextBox();
            txtEntryContinent = new TextBox();
            txtEntryCountryWorked = new TextBox();
            txtEntryCountyR = new TextBox();
            txtEntryCQZone = new TextBox();
            txtEntryOther1 = new TextBox();
            txtEntryNameR = new TextBox();
            txtEntryMode = new TextBox();
            txtEntryLightHouse = new TextBox();
            txtEntryITUz = new TextBox();
            txtEntryIOTA = new TextBox();
            txtEntryIARUzone = new TextBox();
            txtEntryGrid = new TextBox();
            txtEntryFrequency = new TextBox();
            txtEntryFists = new TextBox();
            txtEntryPrecedence = new TextBox();
            txtEntryPower = new TextBox();
            txtEntryPoints = new TextBox();
            txtEntryOther8 = new TextBox();
            txtEntryOther7 = new TextBox();
            txtEntryOther6 = new TextBox();
            txtEntryOther5 = new TextBox();
            txtEntryOther4 = new TextBox();
            txtEntryOther3 = new TextBox();
            txtEntryOther2 = new TextBox();
            txtEntrySatName = new TextBox();
            txtEntryRSTS = new TextBox();
            txtEntryRSTR = new TextBox();
            txtEntryQTHGroup = new TextBox();
            txtEntryQSLS = new TextBox();
            txtEntryQSLR = new TextBox();
            txtEntryQSLConfByS = new TextBox();
            txtEntryQSLConfByR = new TextBox();
            txtEntryPropMode = new TextBox();
            txtEntryPrefix = new TextBox();
            txtEntryTimeOff = new TextBox();
            txtEntryTimeOn = new TextBox();
            txtEntryState = new TextBox();
            txtEntry1010 = new TextBox();
            txtEntrySpcNum = new TextBox();
            txtEntrySPC = new TextBox();
            txtEntrySerialNoR = new TextBox();
            fileTimer = new System.Windows.Forms.Timer(components);
            btnEdit = new Button();
            btnDelete = new Button();
            lblRecentContacts = new Label();
            lblScore = new Label();
            radioButtonAl = new RadioButton();
            radioButtonLast20 = new RadioButton();
            lblBand = new Label();
            lblMode = new Label();
            label1 = new Label();
            label2 = new Label();
            label4 = new Label();
            chkAnyPortionOfCall = new CheckBox();
            lblTimeRegular = new Label();
            lblTimeUTC = new Label();
            label5 = new Label();
            lblAMPM = new Label();
            tmrSecond = new System.Windows.Forms.Timer(components);
            lblUrCall = new Label();
            lblUrClass = new Label();
            lblUrSec = new Label();
            labelSectionBottom = new Label();
            labelSectionTop = new Label();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            label12 = new Label();
            label13 = new Label();
            label14 = new Label();
            lblQSO2 = new Label();
            lblQSO1 = new Label();
            lblQSO3 = new Label();
            lblQSOPoints = new Label();
            lblQSO20 = new Label();
            lblQSO60 = new Label();
            lblScorePoints = new Label();
            label15 = new Label();
            label16 = new Label();
            label17 = new Label();
            label18 = new Label();
            label19 = new Label();
            label20 = new Label();
            label22 = new Label();
            label23 = new Label();
            label24 = new Label();
            label25 = new Label();
            label26 = new Label();
            label27 = new Label();
            lblEntry28 = new Label();
            label29 = new Label();
            label30 = new Label();
            lblSec160NB = new Label();
            lblSec160NL = new Label();
            lblSec160NU = new Label();
            lblSec160YT = new Label();
            lblSec160PE = new Label();
            lblSec80AB = new Label();
            lblSec80BC = new Label();
            lblSec40NT = new Label();
            lblSec80YT = new Label();
            lblSec80NU = new Label();
            lblSec40NB = new Label();
            lblSec80PE = new Label();
            lblSec80NT = new Label();
            lblSec80QC = new Label();
            lblSec80NS = new Label();
            lblSec160QC = new Label();
            lblSec160NS = new Label();
            lblSec80MB = new Label();
            lblSec80NL = new Label();
            lblSec40SK = new Label();
            lblSec160SK = new Label();
            lblSec160MB = new Label();
            lblSec160ON = new Label();
            lblSec80NB = new Label();
            lblSec160NT = new Label();
            lblSec80SK = new Label();
            lblSec80ON = new Label();
            lblSec160BC = new Label();
            lblSec160AB = new Label();
            lblSec20ON = new Label();
            lblSec40PE = new Label();
            lblSec40MB = new Label();
            lblSec20QC = new Label();
            lblSec20NS = new Label();
            lblSec40ON = new Label();
            lblSec40QC = new Label();
            lblSec40NS = new Label();
            lblSec40NU = new Label();
            lblSec20NT = new Label();
            lblSec20SK = new Label();
            lblSec20MB = new Label();
            lblSec40YT = new Label();
            lblSec20BC = new Label();
            lblSec20AB = new Label();
            lblSec40NL = new Label();
            lblSec40BC = new Label();
            lblSec40AB = new Label();
            lblSec20NB = new Label();
            lblSec15NB = new Label();
            lblSec15AB = new Label();
            lblSec15SK = new Label();
            lblSec20PE = new Label();
            lblSec15NT = new Label();
            lblSec15BC = new Label();
            lblSec20YT = new Label();
            lblSec20NU = new Label();
            lblSec20NL = new Label();
            lblSec15NL = new Label();
            lblSec15QC = new Label();
            lblSec15NS = new Label();
            lblSec15NU = new Label();
            lblSec15MB = new Label();
            lblSec15ON = new Label();
            lblSec10YT = new Label();
            lblSec10NB = new Label();
            lblSec10QC = new Label();
            lblSec10NL = new Label();
            lblSec10NU = new Label();
            lblSec10NS = new Label();
            lblSec15PE = new Label();
            lblSec15YT = new Label();
            lblSec10MB = new Label();
            lblSec6ON = new Label();
            lblSec10ON = new Label();
            lblSec10SK = new Label();
            lblSec6NS = new Label();
            lblSec6QC = new Label();
            lblSec6SK = new Label();
            lblSec10PE = new Label();
            lblSec10BC = new Label();
            lblSec6MB = new Label();
            lblSec10AB = new Label();
            lblSec10NT = new Label();
            tmrMinute = new System.Windows.Forms.Timer(components);
            lvDXSpot = new ListView();
            checkBox1 = new CheckBox();
            btnFind = new Button();
            progressBar1 = new ProgressBar();
            tmrOnStartAfterLoad = new System.Windows.Forms.Timer(components);
            LooptimerDelay = new System.Windows.Forms.Timer(components);
            txtEntryDate = new TextBox();
            lblEntryDate = new Label();
            lblEntryTimeOn = new Label();
            tmrTest = new System.Windows.Forms.Timer(components);
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            lblFormBearing = new Label();
            lblFormMiles = new Label();
            lblFormContinent = new Label();
            lblUserFrequency = new Label();
            lblOperatingTime = new Label();
            btnOpTime = new Button();
            lstCountryWorked = new ListBox();
            lblSerialNext = new Label();
            lblNew = new Label();
            btnClear = new Button();
            tmrWinkeyStatus = new System.Windows.Forms.Timer(components);
            tmrTCPCheckRequest = new System.Windows.Forms.Timer(components);
            label3 = new Label();
            label6 = new Label();
            label7 = new Label();
            label21 = new Label();
            lblSec6AB = new Label();
            lblSec6BC = new Label();
            lblSec6NT = new Label();
            lblSec6NB = new Label();
            lblSec6NL = new Label();
            lblSec6NU = new Label();
            lblSec6YT = new Label();
            lblSec6PE = new Label();
            lblSec2NS = new Label();
            lblSec2QC = new Label();
            lblSec2ON = new Label();
            lblSec2MB = new Label();
            lblSec2SK = new Label();
            lblSec2AB = new Label();
            lblSec2BC = new Label();
            lblSec2NT = new Label();
            lblSec2NB = new Label();
            lblSec2NL = new Label();
            lblSec2NU = new Label();
            lblSec2YT = new Label();
            lblSec2PE = new Label();
            label31 = new Label();
            lblEntry32 = new Label();
            rtbSuperCP = new RichTextBox();
            btnSpotLast = new Button();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.AutoSize = false;
            menuStrip1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileToolStripMenuItem, settingsToolStripMenuItem, bandToolStripMenuItem, modeToolStripMenuItem, viewToolStripMenuItem, recallToolStripMenuItem, OperatortoolStripMenuItem, changeQTHToolStripMenuItem, helpToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            menuStrip1.Size = new System.Drawing.Size(1904, 32);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";
            menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { newToolStripMenuItem, toolStripMenuItem1, openToolStripMenuItem, toolStripSeparator8, archiveLogToolStripMenuItem, toolStripMenuItem2, mnuImportAdif, toolStripMenuItem3, mnuExportADIF, toolStripMenuItem5, transferViaAPIToolStripMenuItem, toolStripMenuItem40, mnuRemoveDuplicates, toolStripSeparator9, sortLogOnDateToolStripMenuItem, toolStripMenuItem19, writeCabrilloFileToolStripMenuItem, toolStripMenuItem4, resetCounterToolStripMenuItem, toolStripMenuItem18, copyListedItemsToClipboardToolStripMenuItem, toolStripMenuItem6, mnuBackupOptionsToolStripMenuItem, toolStripSeparator5, showFileLocationsToolStripMenuItem, toolStripSeparator10, mnuDownloadCountryFiles, toolStripSeparator11, endToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new System.Drawing.Size(46, 32);
            fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem, toolStripSeparator7, mnuStartANewContestWithANewDatabaseFileToolStripMenuItem });
            newToolStripMenuItem.Name = "newToolStripMenuItem";
            newToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            newToolStripMenuItem.Text = "&New";
            newToolStripMenuItem.Click += new System.EventHandler(newToolStripMenuItem_Click);
            // 
            // mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem
            // 
            mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem.Name = "mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem";
            mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem.Size = new System.Drawing.Size(1129, 22);
            mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem.Text = "Start a New Contest with the &Current Database File...";
            mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem.Click += new System.EventHandler(mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(1126, 6);
            // 
            // mnuStartANewContestWithANewDatabaseFileToolStripMenuItem
            // 
            mnuStartANewContestWithANewDatabaseFileToolStripMenuItem.Name = "mnuStartANewContestWithANewDatabaseFileToolStripMenuItem";
            mnuStartANewContestWithANewDatabaseFileToolStripMenuItem.Size = new System.Drawing.Size(1129, 22);
            mnuStartANewContestWithANewDatabaseFileToolStripMenuItem.Text = "Start a New Contest with a &New Database File or New File Location...   (If you select an existing file name and location, you will erase any data in that file!)";
            mnuStartANewContestWithANewDatabaseFileToolStripMenuItem.Click += new System.EventHandler(mnuStartANewContestWithANewDatabaseFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(347, 6);
            // 
            // openToolStripMenuItem
            // 
            openToolStripMenuItem.Name = "openToolStripMenuItem";
            openToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            openToolStripMenuItem.Text = "Open...";
            openToolStripMenuItem.Click += new System.EventHandler(openToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(347, 6);
            // 
            // archiveLogToolStripMenuItem
            // 
            archiveLogToolStripMenuItem.Name = "archiveLogToolStripMenuItem";
            archiveLogToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            archiveLogToolStripMenuItem.Text = "&Save As...";
            archiveLogToolStripMenuItem.Click += new System.EventHandler(archiveLogToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(347, 6);
            // 
            // mnuImportAdif
            // 
            mnuImportAdif.Name = "mnuImportAdif";
            mnuImportAdif.Size = new System.Drawing.Size(350, 22);
            mnuImportAdif.Text = "&Import ADIF...";
            mnuImportAdif.Click += new System.EventHandler(mnuImportAdif_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(347, 6);
            // 
            // mnuExportADIF
            // 
            mnuExportADIF.Name = "mnuExportADIF";
            mnuExportADIF.Size = new System.Drawing.Size(350, 22);
            mnuExportADIF.Text = "&Export ADIF...";
            mnuExportADIF.Click += new System.EventHandler(mnuExportADIF_Click);
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(347, 6);
            // 
            // transferViaAPIToolStripMenuItem
            // 
            transferViaAPIToolStripMenuItem.Name = "transferViaAPIToolStripMenuItem";
            transferViaAPIToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            transferViaAPIToolStripMenuItem.Text = "&Transfer via API";
            transferViaAPIToolStripMenuItem.Click += new System.EventHandler(transferViaAPIToolStripMenuItem_Click);
            // 
            // toolStripMenuItem40
            // 
            toolStripMenuItem40.Name = "toolStripMenuItem40";
            toolStripMenuItem40.Size = new System.Drawing.Size(347, 6);
            // 
            // mnuRemoveDuplicates
            // 
            mnuRemoveDuplicates.Name = "mnuRemoveDuplicates";
            mnuRemoveDuplicates.Size = new System.Drawing.Size(350, 22);
            mnuRemoveDuplicates.Text = "&Remove Duplicates...";
            mnuRemoveDuplicates.Click += new System.EventHandler(mnuRemoveDuplicates_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(347, 6);
            // 
            // sortLogOnDateToolStripMenuItem
            // 
            sortLogOnDateToolStripMenuItem.Name = "sortLogOnDateToolStripMenuItem";
            sortLogOnDateToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            sortLogOnDateToolStripMenuItem.Text = "Sort Log on &Date...";
            sortLogOnDateToolStripMenuItem.Click += new System.EventHandler(sortLogOnDateToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            toolStripMenuItem19.Name = "toolStripMenuItem19";
            toolStripMenuItem19.Size = new System.Drawing.Size(347, 6);
            // 
            // writeCabrilloFileToolStripMenuItem
            // 
            writeCabrilloFileToolStripMenuItem.Name = "writeCabrilloFileToolStripMenuItem";
            writeCabrilloFileToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            writeCabrilloFileToolStripMenuItem.Text = "&Write Cabrillo (Contest Submittal) File...";
            writeCabrilloFileToolStripMenuItem.Click += new System.EventHandler(writeCabrilloFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(347, 6);
            // 
            // resetCounterToolStripMenuItem
            // 
            resetCounterToolStripMenuItem.Name = "resetCounterToolStripMenuItem";
            resetCounterToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            resetCounterToolStripMenuItem.Text = "Reset Counter...";
            resetCounterToolStripMenuItem.Click += new System.EventHandler(resetCounterToolStripMenuItem_Click);
            // 
            // toolStripMenuItem18
            // 
            toolStripMenuItem18.Name = "toolStripMenuItem18";
            toolStripMenuItem18.Size = new System.Drawing.Size(347, 6);
            // 
            // copyListedItemsToClipboardToolStripMenuItem
            // 
            copyListedItemsToClipboardToolStripMenuItem.Name = "copyListedItemsToClipboardToolStripMenuItem";
            copyListedItemsToClipboardToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            copyListedItemsToClipboardToolStripMenuItem.Text = "&Copy Listed Items to Clipboard";
            copyListedItemsToClipboardToolStripMenuItem.Click += new System.EventHandler(copyListedItemsToClipboardToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new System.Drawing.Size(347, 6);
            // 
            // mnuBackupOptionsToolStripMenuItem
            // 
            mnuBackupOptionsToolStripMenuItem.Name = "mnuBackupOptionsToolStripMenuItem";
            mnuBackupOptionsToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            mnuBackupOptionsToolStripMenuItem.Text = "&Backup Options...";
            mnuBackupOptionsToolStripMenuItem.Click += new System.EventHandler(mnuBackupOptionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(347, 6);
            // 
            // showFileLocationsToolStripMenuItem
            // 
            showFileLocationsToolStripMenuItem.Name = "showFileLocationsToolStripMenuItem";
            showFileLocationsToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            showFileLocationsToolStripMenuItem.Text = "&Show File Locations...";
            showFileLocationsToolStripMenuItem.Click += new System.EventHandler(showFileLocationsToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new System.Drawing.Size(347, 6);
            // 
            // mnuDownloadCountryFiles
            // 
            mnuDownloadCountryFiles.Name = "mnuDownloadCountryFiles";
            mnuDownloadCountryFiles.Size = new System.Drawing.Size(350, 22);
            mnuDownloadCountryFiles.Text = "Download Country Files from AD1C";
            mnuDownloadCountryFiles.Click += new System.EventHandler(mnuDownloadCountryFiles_Click);
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = "toolStripSeparator11";
            toolStripSeparator11.Size = new System.Drawing.Size(347, 6);
            // 
            // endToolStripMenuItem
            // 
            endToolStripMenuItem.Name = "endToolStripMenuItem";
            endToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            endToolStripMenuItem.Text = "&Exit";
            endToolStripMenuItem.Click += new System.EventHandler(endToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { setupToolStripMenuItem, toolStripSeparator2, appearanceToolStripMenuItem, toolStripMenuItem7, dXSpottingToolStripMenuItem, toolStripMenuItem10, transmitToolStripMenuItem, toolStripMenuItem8, mnuShowRigInterface, toolStripMenuItem9, mnuShowFormNetwork, toolStripSeparator6, voiceNavigationToolStripMenuItem, toolStripMenuItem11, listPreviousContactsToolStripMenuItem, toolStripMenuItem13, fillFieldsWhenTabbingFromCallToolStripMenuItem, toolStripMenuItem20, allowDuplicatesToolStripMenuItem, toolStripMenuItem12, postContestModeToolStripMenuItem, toolStripMenuItem17, refreshRateToolStripMenuItem, toolStripMenuItem21, rSTDefaultsToolStripMenuItem, toolStripMenuItem27, resetColumnsToDefaultToolStripMenuItem, toolStripMenuItem35, qSOsHrRateThisPCOnlyToolStripMenuItem, toolStripMenuItem34, superCheckPartialToolStripMenuItem, toolStripMenuItem36, historyFileToolStripMenuItem, toolStripMenuItem42, webUploadContestStatusToolStripMenuItem, toolStripMenuItem33, applicationProgramInterfaceAPIToolStripMenuItem, toolStripMenuItem39, registerToolStripMenuItem });
            settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            settingsToolStripMenuItem.Size = new System.Drawing.Size(77, 32);
            settingsToolStripMenuItem.Text = "&Settings";
            // 
            // setupToolStripMenuItem
            // 
            setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            setupToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            setupToolStripMenuItem.Text = "&Setup...";
            setupToolStripMenuItem.Click += new System.EventHandler(setupToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(437, 6);
            // 
            // appearanceToolStripMenuItem
            // 
            appearanceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { formSizeToolStripMenuItem, toolStripMenuItem14, colorsToolStripMenuItem, toolStripMenuItem15, resetColorsToLightThemeToolStripMenuItem, toolStripMenuItem48, resetColorsToDarkThemeToolStripMenuItem });
            appearanceToolStripMenuItem.Name = "appearanceToolStripMenuItem";
            appearanceToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            appearanceToolStripMenuItem.Text = "&Appearance";
            // 
            // formSizeToolStripMenuItem
            // 
            formSizeToolStripMenuItem.Name = "formSizeToolStripMenuItem";
            formSizeToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            formSizeToolStripMenuItem.Text = "&Form Size...";
            formSizeToolStripMenuItem.Click += new System.EventHandler(formSizeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            toolStripMenuItem14.Name = "toolStripMenuItem14";
            toolStripMenuItem14.Size = new System.Drawing.Size(271, 6);
            // 
            // colorsToolStripMenuItem
            // 
            colorsToolStripMenuItem.Name = "colorsToolStripMenuItem";
            colorsToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            colorsToolStripMenuItem.Text = "&Colors and Fonts...";
            colorsToolStripMenuItem.Click += new System.EventHandler(colorsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            toolStripMenuItem15.Name = "toolStripMenuItem15";
            toolStripMenuItem15.Size = new System.Drawing.Size(271, 6);
            // 
            // resetColorsToLightThemeToolStripMenuItem
            // 
            resetColorsToLightThemeToolStripMenuItem.Name = "resetColorsToLightThemeToolStripMenuItem";
            resetColorsToLightThemeToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            resetColorsToLightThemeToolStripMenuItem.Text = "Reset Colors to Light Theme";
            resetColorsToLightThemeToolStripMenuItem.Click += new System.EventHandler(resetColorsToLightThemeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem48
            // 
            toolStripMenuItem48.Name = "toolStripMenuItem48";
            toolStripMenuItem48.Size = new System.Drawing.Size(271, 6);
            // 
            // resetColorsToDarkThemeToolStripMenuItem
            // 
            resetColorsToDarkThemeToolStripMenuItem.Name = "resetColorsToDarkThemeToolStripMenuItem";
            resetColorsToDarkThemeToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            resetColorsToDarkThemeToolStripMenuItem.Text = "Reset Colors to Dark Theme";
            resetColorsToDarkThemeToolStripMenuItem.Click += new System.EventHandler(resetColorsToDarkThemeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new System.Drawing.Size(437, 6);
            // 
            // dXSpottingToolStripMenuItem
            // 
            dXSpottingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { configureToolStripMenuItem, toolStripMenuItem16, viewSpectrumMapToolStripMenuItem, spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem, toolStripMenuItem44, jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem, toolStripMenuItem45, bandMapToolStripMenuItem, toolStripMenuItem46, largeDXSpotsFormToolStripMenuItem });
            dXSpottingToolStripMenuItem.Name = "dXSpottingToolStripMenuItem";
            dXSpottingToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            dXSpottingToolStripMenuItem.Text = "&DX Spotting...";
            dXSpottingToolStripMenuItem.Click += new System.EventHandler(dXSpottingToolStripMenuItem_Click);
            // 
            // configureToolStripMenuItem
            // 
            configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            configureToolStripMenuItem.Size = new System.Drawing.Size(513, 22);
            configureToolStripMenuItem.Text = "&Configure...";
            configureToolStripMenuItem.Click += new System.EventHandler(configureToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            toolStripMenuItem16.Name = "toolStripMenuItem16";
            toolStripMenuItem16.Size = new System.Drawing.Size(510, 6);
            // 
            // viewSpectrumMapToolStripMenuItem
            // 
            viewSpectrumMapToolStripMenuItem.Name = "viewSpectrumMapToolStripMenuItem";
            viewSpectrumMapToolStripMenuItem.Size = new System.Drawing.Size(513, 22);
            viewSpectrumMapToolStripMenuItem.Text = "&View Spectrum Map";
            viewSpectrumMapToolStripMenuItem.Visible = false;
            // 
            // spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem
            // 
            spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Name = "spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem";
            spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Size = new System.Drawing.Size(513, 22);
            spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Text = "&Spot on Entry  (Disable when running a frequency)";
            spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Click += new System.EventHandler(spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem44
            // 
            toolStripMenuItem44.Name = "toolStripMenuItem44";
            toolStripMenuItem44.Size = new System.Drawing.Size(510, 6);
            // 
            // jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem
            // 
            jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Name = "jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem";
            jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Size = new System.Drawing.Size(513, 22);
            jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Text = "&Jump to Next Spot on Entry  (Disable when running a frequency)";
            jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Click += new System.EventHandler(jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem45
            // 
            toolStripMenuItem45.Name = "toolStripMenuItem45";
            toolStripMenuItem45.Size = new System.Drawing.Size(510, 6);
            // 
            // bandMapToolStripMenuItem
            // 
            bandMapToolStripMenuItem.Name = "bandMapToolStripMenuItem";
            bandMapToolStripMenuItem.Size = new System.Drawing.Size(513, 22);
            bandMapToolStripMenuItem.Text = "&Band Map";
            bandMapToolStripMenuItem.Click += new System.EventHandler(bandMapToolStripMenuItem_Click);
            // 
            // toolStripMenuItem46
            // 
            toolStripMenuItem46.Name = "toolStripMenuItem46";
            toolStripMenuItem46.Size = new System.Drawing.Size(510, 6);
            // 
            // largeDXSpotsFormToolStripMenuItem
            // 
            largeDXSpotsFormToolStripMenuItem.Name = "largeDXSpotsFormToolStripMenuItem";
            largeDXSpotsFormToolStripMenuItem.Size = new System.Drawing.Size(513, 22);
            largeDXSpotsFormToolStripMenuItem.Text = "&Large DX Spots Form";
            largeDXSpotsFormToolStripMenuItem.Click += new System.EventHandler(largeDXSpotsFormToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.Size = new System.Drawing.Size(437, 6);
            // 
            // transmitToolStripMenuItem
            // 
            transmitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { cWSetupToolStripMenuItem, toolStripSeparator3, phoneSetupToolStripMenuItem, toolStripSeparator4, digitalSetupToolStripMenuItem });
            transmitToolStripMenuItem.Name = "transmitToolStripMenuItem";
            transmitToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            transmitToolStripMenuItem.Text = "&Transmit";
            // 
            // cWSetupToolStripMenuItem
            // 
            cWSetupToolStripMenuItem.Name = "cWSetupToolStripMenuItem";
            cWSetupToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            cWSetupToolStripMenuItem.Text = "&CW Setup...";
            cWSetupToolStripMenuItem.Click += new System.EventHandler(cWSetupToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(175, 6);
            // 
            // phoneSetupToolStripMenuItem
            // 
            phoneSetupToolStripMenuItem.Name = "phoneSetupToolStripMenuItem";
            phoneSetupToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            phoneSetupToolStripMenuItem.Text = "&Phone Setup...";
            phoneSetupToolStripMenuItem.Click += new System.EventHandler(phoneSetupToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(175, 6);
            toolStripSeparator4.Visible = false;
            // 
            // digitalSetupToolStripMenuItem
            // 
            digitalSetupToolStripMenuItem.Name = "digitalSetupToolStripMenuItem";
            digitalSetupToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            digitalSetupToolStripMenuItem.Text = "&Digital Setup...";
            digitalSetupToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new System.Drawing.Size(437, 6);
            // 
            // mnuShowRigInterface
            // 
            mnuShowRigInterface.Name = "mnuShowRigInterface";
            mnuShowRigInterface.Size = new System.Drawing.Size(440, 22);
            mnuShowRigInterface.Text = "&Rig Interface...";
            mnuShowRigInterface.Click += new System.EventHandler(mnuShowRigInterface_Click);
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new System.Drawing.Size(437, 6);
            // 
            // mnuShowFormNetwork
            // 
            mnuShowFormNetwork.Name = "mnuShowFormNetwork";
            mnuShowFormNetwork.Size = new System.Drawing.Size(440, 22);
            mnuShowFormNetwork.Text = "&Network...";
            mnuShowFormNetwork.Click += new System.EventHandler(mnuShowFormNetwork_Click);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(437, 6);
            // 
            // voiceNavigationToolStripMenuItem
            // 
            voiceNavigationToolStripMenuItem.Name = "voiceNavigationToolStripMenuItem";
            voiceNavigationToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            voiceNavigationToolStripMenuItem.Text = "&Voice Navigation...";
            voiceNavigationToolStripMenuItem.Click += new System.EventHandler(voiceNavigationToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.Size = new System.Drawing.Size(437, 6);
            // 
            // listPreviousContactsToolStripMenuItem
            // 
            listPreviousContactsToolStripMenuItem.Name = "listPreviousContactsToolStripMenuItem";
            listPreviousContactsToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            listPreviousContactsToolStripMenuItem.Text = "&List Previous Contacts When Tabbing from Call Field";
            listPreviousContactsToolStripMenuItem.Click += new System.EventHandler(listPreviousContactsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            toolStripMenuItem13.Name = "toolStripMenuItem13";
            toolStripMenuItem13.Size = new System.Drawing.Size(437, 6);
            // 
            // fillFieldsWhenTabbingFromCallToolStripMenuItem
            // 
            fillFieldsWhenTabbingFromCallToolStripMenuItem.Name = "fillFieldsWhenTabbingFromCallToolStripMenuItem";
            fillFieldsWhenTabbingFromCallToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            fillFieldsWhenTabbingFromCallToolStripMenuItem.Text = "Fill Fields &When Tabbing from Call";
            fillFieldsWhenTabbingFromCallToolStripMenuItem.Visible = false;
            fillFieldsWhenTabbingFromCallToolStripMenuItem.Click += new System.EventHandler(fillFieldsWhenTabbingFromCallToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            toolStripMenuItem20.Name = "toolStripMenuItem20";
            toolStripMenuItem20.Size = new System.Drawing.Size(437, 6);
            toolStripMenuItem20.Visible = false;
            // 
            // allowDuplicatesToolStripMenuItem
            // 
            allowDuplicatesToolStripMenuItem.Name = "allowDuplicatesToolStripMenuItem";
            allowDuplicatesToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            allowDuplicatesToolStripMenuItem.Text = "Allow Duplicates";
            allowDuplicatesToolStripMenuItem.Click += new System.EventHandler(allowDuplicatesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            toolStripMenuItem12.Name = "toolStripMenuItem12";
            toolStripMenuItem12.Size = new System.Drawing.Size(437, 6);
            // 
            // postContestModeToolStripMenuItem
            // 
            postContestModeToolStripMenuItem.Name = "postContestModeToolStripMenuItem";
            postContestModeToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            postContestModeToolStripMenuItem.Text = "&Post Contest Mode";
            postContestModeToolStripMenuItem.Click += new System.EventHandler(postContestModeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            toolStripMenuItem17.Name = "toolStripMenuItem17";
            toolStripMenuItem17.Size = new System.Drawing.Size(437, 6);
            // 
            // refreshRateToolStripMenuItem
            // 
            refreshRateToolStripMenuItem.Name = "refreshRateToolStripMenuItem";
            refreshRateToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            refreshRateToolStripMenuItem.Text = "Re&fresh Rate...";
            refreshRateToolStripMenuItem.Click += new System.EventHandler(refreshRateToolStripMenuItem_Click);
            // 
            // toolStripMenuItem21
            // 
            toolStripMenuItem21.Name = "toolStripMenuItem21";
            toolStripMenuItem21.Size = new System.Drawing.Size(437, 6);
            // 
            // rSTDefaultsToolStripMenuItem
            // 
            rSTDefaultsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { recordRSTToolStripMenuItem, toolStripMenuItem30, leapOverRSTFieldToolStripMenuItem, toolStripMenuItem31, cWToolStripMenuItem, toolStripMenuItem28, phoneToolStripMenuItem, toolStripMenuItem29, digitalToolStripMenuItem });
            rSTDefaultsToolStripMenuItem.Name = "rSTDefaultsToolStripMenuItem";
            rSTDefaultsToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            rSTDefaultsToolStripMenuItem.Text = "RS(T) Settings and Defa&ults";
            // 
            // recordRSTToolStripMenuItem
            // 
            recordRSTToolStripMenuItem.Name = "recordRSTToolStripMenuItem";
            recordRSTToolStripMenuItem.Size = new System.Drawing.Size(458, 22);
            recordRSTToolStripMenuItem.Text = "Record RST";
            recordRSTToolStripMenuItem.Click += new System.EventHandler(recordRSTToolStripMenuItem_Click);
            // 
            // toolStripMenuItem30
            // 
            toolStripMenuItem30.Name = "toolStripMenuItem30";
            toolStripMenuItem30.Size = new System.Drawing.Size(455, 6);
            // 
            // leapOverRSTFieldToolStripMenuItem
            // 
            leapOverRSTFieldToolStripMenuItem.Name = "leapOverRSTFieldToolStripMenuItem";
            leapOverRSTFieldToolStripMenuItem.Size = new System.Drawing.Size(458, 22);
            leapOverRSTFieldToolStripMenuItem.Text = "Leap Over RST Fields and Automatically Enter Defaults";
            leapOverRSTFieldToolStripMenuItem.Click += new System.EventHandler(leapOverRSTFieldToolStripMenuItem_Click);
            // 
            // toolStripMenuItem31
            // 
            toolStripMenuItem31.Name = "toolStripMenuItem31";
            toolStripMenuItem31.Size = new System.Drawing.Size(455, 6);
            // 
            // cWToolStripMenuItem
            // 
            cWToolStripMenuItem.Name = "cWToolStripMenuItem";
            cWToolStripMenuItem.Size = new System.Drawing.Size(458, 22);
            cWToolStripMenuItem.Text = "Set CW Default RST...";
            cWToolStripMenuItem.Click += new System.EventHandler(cWToolStripMenuItem_Click);
            // 
            // toolStripMenuItem28
            // 
            toolStripMenuItem28.Name = "toolStripMenuItem28";
            toolStripMenuItem28.Size = new System.Drawing.Size(455, 6);
            // 
            // phoneToolStripMenuItem
            // 
            phoneToolStripMenuItem.Name = "phoneToolStripMenuItem";
            phoneToolStripMenuItem.Size = new System.Drawing.Size(458, 22);
            phoneToolStripMenuItem.Text = "Set Phone Default RS...";
            phoneToolStripMenuItem.Click += new System.EventHandler(phoneToolStripMenuItem_Click);
            // 
            // toolStripMenuItem29
            // 
            toolStripMenuItem29.Name = "toolStripMenuItem29";
            toolStripMenuItem29.Size = new System.Drawing.Size(455, 6);
            // 
            // digitalToolStripMenuItem
            // 
            digitalToolStripMenuItem.Name = "digitalToolStripMenuItem";
            digitalToolStripMenuItem.Size = new System.Drawing.Size(458, 22);
            digitalToolStripMenuItem.Text = "Set Digital Default RST...";
            digitalToolStripMenuItem.Click += new System.EventHandler(digitalToolStripMenuItem_Click);
            // 
            // toolStripMenuItem27
            // 
            toolStripMenuItem27.Name = "toolStripMenuItem27";
            toolStripMenuItem27.Size = new System.Drawing.Size(437, 6);
            // 
            // resetColumnsToDefaultToolStripMenuItem
            // 
            resetColumnsToDefaultToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { widthsToolStripMenuItem, toolStripMenuItem37, orderToolStripMenuItem });
            resetColumnsToDefaultToolStripMenuItem.Name = "resetColumnsToDefaultToolStripMenuItem";
            resetColumnsToDefaultToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            resetColumnsToDefaultToolStripMenuItem.Text = "Reset Columns to Default";
            // 
            // widthsToolStripMenuItem
            // 
            widthsToolStripMenuItem.Name = "widthsToolStripMenuItem";
            widthsToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            widthsToolStripMenuItem.Text = "Widths";
            widthsToolStripMenuItem.Click += new System.EventHandler(widthsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem37
            // 
            toolStripMenuItem37.Name = "toolStripMenuItem37";
            toolStripMenuItem37.Size = new System.Drawing.Size(121, 6);
            // 
            // orderToolStripMenuItem
            // 
            orderToolStripMenuItem.Name = "orderToolStripMenuItem";
            orderToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            orderToolStripMenuItem.Text = "Order";
            orderToolStripMenuItem.Click += new System.EventHandler(orderToolStripMenuItem_Click);
            // 
            // toolStripMenuItem35
            // 
            toolStripMenuItem35.Name = "toolStripMenuItem35";
            toolStripMenuItem35.Size = new System.Drawing.Size(437, 6);
            // 
            // qSOsHrRateThisPCOnlyToolStripMenuItem
            // 
            qSOsHrRateThisPCOnlyToolStripMenuItem.Name = "qSOsHrRateThisPCOnlyToolStripMenuItem";
            qSOsHrRateThisPCOnlyToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            qSOsHrRateThisPCOnlyToolStripMenuItem.Text = "&QSOs / Hr Rate This PC Only";
            qSOsHrRateThisPCOnlyToolStripMenuItem.Click += new System.EventHandler(qSOsHrRateThisPCOnlyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem34
            // 
            toolStripMenuItem34.Name = "toolStripMenuItem34";
            toolStripMenuItem34.Size = new System.Drawing.Size(437, 6);
            // 
            // superCheckPartialToolStripMenuItem
            // 
            superCheckPartialToolStripMenuItem.Name = "superCheckPartialToolStripMenuItem";
            superCheckPartialToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            superCheckPartialToolStripMenuItem.Text = "Super Check Partial...";
            superCheckPartialToolStripMenuItem.Click += new System.EventHandler(superCheckPartialToolStripMenuItem_Click);
            // 
            // toolStripMenuItem36
            // 
            toolStripMenuItem36.Name = "toolStripMenuItem36";
            toolStripMenuItem36.Size = new System.Drawing.Size(437, 6);
            // 
            // historyFileToolStripMenuItem
            // 
            historyFileToolStripMenuItem.Name = "historyFileToolStripMenuItem";
            historyFileToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            historyFileToolStripMenuItem.Text = "&History File... ";
            historyFileToolStripMenuItem.Click += new System.EventHandler(historyFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem42
            // 
            toolStripMenuItem42.Name = "toolStripMenuItem42";
            toolStripMenuItem42.Size = new System.Drawing.Size(437, 6);
            // 
            // webUploadContestStatusToolStripMenuItem
            // 
            webUploadContestStatusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { n3FJPHTMLFormattedToolStripMenuItem, toolStripMenuItem43, otherOnlineScoreSitesToolStripMenuItem });
            webUploadContestStatusToolStripMenuItem.Name = "webUploadContestStatusToolStripMenuItem";
            webUploadContestStatusToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            webUploadContestStatusToolStripMenuItem.Text = "Web Upload Contest Status...";
            webUploadContestStatusToolStripMenuItem.Click += new System.EventHandler(webUploadContestStatusToolStripMenuItem_Click);
            // 
            // n3FJPHTMLFormattedToolStripMenuItem
            // 
            n3FJPHTMLFormattedToolStripMenuItem.Name = "n3FJPHTMLFormattedToolStripMenuItem";
            n3FJPHTMLFormattedToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            n3FJPHTMLFormattedToolStripMenuItem.Text = "FENVIDEX HTML Formatted";
            n3FJPHTMLFormattedToolStripMenuItem.Visible = false;
            n3FJPHTMLFormattedToolStripMenuItem.Click += new System.EventHandler(n3FJPHTMLFormattedToolStripMenuItem_Click);
            // 
            // toolStripMenuItem43
            // 
            toolStripMenuItem43.Name = "toolStripMenuItem43";
            toolStripMenuItem43.Size = new System.Drawing.Size(245, 6);
            toolStripMenuItem43.Visible = false;
            // 
            // otherOnlineScoreSitesToolStripMenuItem
            // 
            otherOnlineScoreSitesToolStripMenuItem.Name = "otherOnlineScoreSitesToolStripMenuItem";
            otherOnlineScoreSitesToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            otherOnlineScoreSitesToolStripMenuItem.Text = "Other Online Score Sites";
            otherOnlineScoreSitesToolStripMenuItem.Visible = false;
            otherOnlineScoreSitesToolStripMenuItem.Click += new System.EventHandler(otherOnlineScoreSitesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem33
            // 
            toolStripMenuItem33.Name = "toolStripMenuItem33";
            toolStripMenuItem33.Size = new System.Drawing.Size(437, 6);
            // 
            // applicationProgramInterfaceAPIToolStripMenuItem
            // 
            applicationProgramInterfaceAPIToolStripMenuItem.Name = "applicationProgramInterfaceAPIToolStripMenuItem";
            applicationProgramInterfaceAPIToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            InitializeMenusAndEntryFields();
            InitializeLabels();
            InitializeControlsAndTimers();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the form's components with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal System.Windows.Forms.MenuStrip menuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        internal System.Windows.Forms.ToolStripMenuItem mnuStartANewContestWithANewDatabaseFileToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        internal System.Windows.Forms.ToolStripMenuItem archiveLogToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        internal System.Windows.Forms.ToolStripMenuItem mnuImportAdif;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        internal System.Windows.Forms.ToolStripMenuItem mnuExportADIF;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        internal System.Windows.Forms.ToolStripMenuItem transferViaAPIToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem40;
        internal System.Windows.Forms.ToolStripMenuItem mnuRemoveDuplicates;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        internal System.Windows.Forms.ToolStripMenuItem sortLogOnDateToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
        internal System.Windows.Forms.ToolStripMenuItem writeCabrilloFileToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        internal System.Windows.Forms.ToolStripMenuItem resetCounterToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        internal System.Windows.Forms.ToolStripMenuItem copyListedItemsToClipboardToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        internal System.Windows.Forms.ToolStripMenuItem mnuBackupOptionsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        internal System.Windows.Forms.ToolStripMenuItem showFileLocationsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        internal System.Windows.Forms.ToolStripMenuItem mnuDownloadCountryFiles;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        internal System.Windows.Forms.ToolStripMenuItem endToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        internal System.Windows.Forms.ToolStripMenuItem appearanceToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem formSizeToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        internal System.Windows.Forms.ToolStripMenuItem colorsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        internal System.Windows.Forms.ToolStripMenuItem resetColorsToLightThemeToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem48;
        internal System.Windows.Forms.ToolStripMenuItem resetColorsToDarkThemeToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        internal System.Windows.Forms.ToolStripMenuItem dXSpottingToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        internal System.Windows.Forms.ToolStripMenuItem viewSpectrumMapToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem44;
        internal System.Windows.Forms.ToolStripMenuItem jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem45;
        internal System.Windows.Forms.ToolStripMenuItem bandMapToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem46;
        internal System.Windows.Forms.ToolStripMenuItem largeDXSpotsFormToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        internal System.Windows.Forms.ToolStripMenuItem transmitToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem cWSetupToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        internal System.Windows.Forms.ToolStripMenuItem phoneSetupToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        internal System.Windows.Forms.ToolStripMenuItem digitalSetupToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        internal System.Windows.Forms.ToolStripMenuItem mnuShowRigInterface;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        internal System.Windows.Forms.ToolStripMenuItem mnuShowFormNetwork;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        internal System.Windows.Forms.ToolStripMenuItem voiceNavigationToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        internal System.Windows.Forms.ToolStripMenuItem listPreviousContactsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        internal System.Windows.Forms.ToolStripMenuItem fillFieldsWhenTabbingFromCallToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
        internal System.Windows.Forms.ToolStripMenuItem allowDuplicatesToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        internal System.Windows.Forms.ToolStripMenuItem postContestModeToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        internal System.Windows.Forms.ToolStripMenuItem refreshRateToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem21;
        internal System.Windows.Forms.ToolStripMenuItem rSTDefaultsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem recordRSTToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem30;
        internal System.Windows.Forms.ToolStripMenuItem leapOverRSTFieldToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem31;
        internal System.Windows.Forms.ToolStripMenuItem cWToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem28;
        internal System.Windows.Forms.ToolStripMenuItem phoneToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem29;
        internal System.Windows.Forms.ToolStripMenuItem digitalToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem27;
        internal System.Windows.Forms.ToolStripMenuItem resetColumnsToDefaultToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem widthsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem37;
        internal System.Windows.Forms.ToolStripMenuItem orderToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem35;
        internal System.Windows.Forms.ToolStripMenuItem qSOsHrRateThisPCOnlyToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem34;
        internal System.Windows.Forms.ToolStripMenuItem superCheckPartialToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem36;
        internal System.Windows.Forms.ToolStripMenuItem historyFileToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem42;
        internal System.Windows.Forms.ToolStripMenuItem webUploadContestStatusToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem n3FJPHTMLFormattedToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem43;
        internal System.Windows.Forms.ToolStripMenuItem otherOnlineScoreSitesToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem33;
        internal System.Windows.Forms.ToolStripMenuItem applicationProgramInterfaceAPIToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem39;
        internal System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem bandToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand160;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand80;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand60;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand40;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand30;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand20;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand17;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand15;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand12;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand10;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand6;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand2;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand125;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand70;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand33;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand23;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand13;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand9;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand6cm;
        internal System.Windows.Forms.ToolStripMenuItem mnuBand3;
        internal System.Windows.Forms.ToolStripMenuItem mnuBandSat;
        internal System.Windows.Forms.ToolStripMenuItem mnuBandOther;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem24;
        internal System.Windows.Forms.ToolStripMenuItem frequencyPrivilegesToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem modeToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem mnuModeCW;
        internal System.Windows.Forms.ToolStripMenuItem mnuModePH;
        internal System.Windows.Forms.ToolStripMenuItem mnuModeDIG;
        internal System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem statisticsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem22;
        internal System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem23;
        internal System.Windows.Forms.ToolStripMenuItem mapToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem25;
        internal System.Windows.Forms.ToolStripMenuItem countryListToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem41;
        internal System.Windows.Forms.ToolStripMenuItem dXSpotsSummaryGraphToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem49;
        internal System.Windows.Forms.ToolStripMenuItem grayLineMapToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem recallToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem OperatortoolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem changeQTHToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem askJulietChatbotToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem51;
        internal System.Windows.Forms.ToolStripMenuItem veiwOnlineHelpToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem26;
        internal System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem32;
        internal System.Windows.Forms.ToolStripMenuItem donateToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem38;
        internal System.Windows.Forms.ToolStripMenuItem preContestChecklistToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem47;
        internal System.Windows.Forms.ToolStripMenuItem shortcutListToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem50;
        internal System.Windows.Forms.ToolStripMenuItem thirdPartyAcknowledgementsToolStripMenuItem;
        internal System.Windows.Forms.ListView listView1;
        internal System.Windows.Forms.Label lblDialogue;
        internal System.Windows.Forms.TextBox txtEntryCall;
        internal System.Windows.Forms.TextBox txtEntryClass;
        internal System.Windows.Forms.TextBox txtEntrySection;
        internal System.Windows.Forms.Label lblEntryCall;
        internal System.Windows.Forms.Label lblEntryClass;
        internal System.Windows.Forms.Label lblEntrySection;
        internal System.Windows.Forms.Label lblPossibleDuplicates;
        internal System.Windows.Forms.Label lblSmallDialogue;
        internal System.Windows.Forms.TextBox txtEntryAge;
        internal System.Windows.Forms.TextBox txtEntryARCI;
        internal System.Windows.Forms.TextBox txtEntryBand;
        internal System.Windows.Forms.TextBox txtEntryCategory;
        internal System.Windows.Forms.TextBox txtEntryCheck;
        internal System.Windows.Forms.TextBox txtEntryComments;
        internal System.Windows.Forms.TextBox txtEntryContinent;
        internal System.Windows.Forms.TextBox txtEntryCountryWorked;
        internal System.Windows.Forms.TextBox txtEntryCountyR;
        internal System.Windows.Forms.TextBox txtEntryCQZone;
        internal System.Windows.Forms.TextBox txtEntryOther1;
        internal System.Windows.Forms.TextBox txtEntryNameR;
        internal System.Windows.Forms.TextBox txtEntryMode;
        internal System.Windows.Forms.TextBox txtEntryLightHouse;
        internal System.Windows.Forms.TextBox txtEntryITUz;
        internal System.Windows.Forms.TextBox txtEntryIOTA;
        internal System.Windows.Forms.TextBox txtEntryIARUzone;
        internal System.Windows.Forms.TextBox txtEntryGrid;
        internal System.Windows.Forms.TextBox txtEntryFrequency;
        internal System.Windows.Forms.TextBox txtEntryFists;
        internal System.Windows.Forms.TextBox txtEntryPrecedence;
        internal System.Windows.Forms.TextBox txtEntryPower;
        internal System.Windows.Forms.TextBox txtEntryPoints;
        internal System.Windows.Forms.TextBox txtEntryOther8;
        internal System.Windows.Forms.TextBox txtEntryOther7;
        internal System.Windows.Forms.TextBox txtEntryOther6;
        internal System.Windows.Forms.TextBox txtEntryOther5;
        internal System.Windows.Forms.TextBox txtEntryOther4;
        internal System.Windows.Forms.TextBox txtEntryOther3;
        internal System.Windows.Forms.TextBox txtEntryOther2;
        internal System.Windows.Forms.TextBox txtEntrySatName;
        internal System.Windows.Forms.TextBox txtEntryRSTS;
        internal System.Windows.Forms.TextBox txtEntryRSTR;
        internal System.Windows.Forms.TextBox txtEntryQTHGroup;
        internal System.Windows.Forms.TextBox txtEntryQSLS;
        internal System.Windows.Forms.TextBox txtEntryQSLR;
        internal System.Windows.Forms.TextBox txtEntryQSLConfByS;
        internal System.Windows.Forms.TextBox txtEntryQSLConfByR;
        internal System.Windows.Forms.TextBox txtEntryPropMode;
        internal System.Windows.Forms.TextBox txtEntryPrefix;
        internal System.Windows.Forms.TextBox txtEntryTimeOff;
        internal System.Windows.Forms.TextBox txtEntryTimeOn;
        internal System.Windows.Forms.TextBox txtEntryState;
        internal System.Windows.Forms.TextBox txtEntry1010;
        internal System.Windows.Forms.TextBox txtEntrySpcNum;
        internal System.Windows.Forms.TextBox txtEntrySPC;
        internal System.Windows.Forms.TextBox txtEntrySerialNoR;
        internal System.Windows.Forms.Timer fileTimer;
        internal System.Windows.Forms.Button btnEdit;
        internal System.Windows.Forms.Button btnDelete;
        internal System.Windows.Forms.Label lblRecentContacts;
        internal System.Windows.Forms.Label lblScore;
        internal System.Windows.Forms.RadioButton radioButtonAl;
        internal System.Windows.Forms.RadioButton radioButtonLast20;
        internal System.Windows.Forms.Label lblBand;
        internal System.Windows.Forms.Label lblMode;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.CheckBox chkAnyPortionOfCall;
        internal System.Windows.Forms.Label lblTimeRegular;
        internal System.Windows.Forms.Label lblTimeUTC;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label lblAMPM;
        internal System.Windows.Forms.Timer tmrSecond;
        internal System.Windows.Forms.Label lblUrCall;
        internal System.Windows.Forms.Label lblUrClass;
        internal System.Windows.Forms.Label lblUrSec;
        internal System.Windows.Forms.Label labelSectionBottom;
        internal System.Windows.Forms.Label labelSectionTop;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.Label label14;
        internal System.Windows.Forms.Label lblQSO2;
        internal System.Windows.Forms.Label lblQSO1;
        internal System.Windows.Forms.Label lblQSO3;
        internal System.Windows.Forms.Label lblQSOPoints;
        internal System.Windows.Forms.Label lblQSO20;
        internal System.Windows.Forms.Label lblQSO60;
        internal System.Windows.Forms.Label lblScorePoints;
        internal System.Windows.Forms.Label label15;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.Label label18;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.Label label20;
        internal System.Windows.Forms.Label label22;
        internal System.Windows.Forms.Label label23;
        internal System.Windows.Forms.Label label24;
        internal System.Windows.Forms.Label label25;
        internal System.Windows.Forms.Label label26;
        internal System.Windows.Forms.Label label27;
        internal System.Windows.Forms.Label lblEntry28;
        internal System.Windows.Forms.Label label29;
        internal System.Windows.Forms.Label label30;
        internal System.Windows.Forms.Label lblSec160NB;
        internal System.Windows.Forms.Label lblSec160NL;
        internal System.Windows.Forms.Label lblSec160NU;
        internal System.Windows.Forms.Label lblSec160YT;
        internal System.Windows.Forms.Label lblSec160PE;
        internal System.Windows.Forms.Label lblSec80AB;
        internal System.Windows.Forms.Label lblSec80BC;
        internal System.Windows.Forms.Label lblSec40NT;
        internal System.Windows.Forms.Label lblSec80YT;
        internal System.Windows.Forms.Label lblSec80NU;
        internal System.Windows.Forms.Label lblSec40NB;
        internal System.Windows.Forms.Label lblSec80PE;
        internal System.Windows.Forms.Label lblSec80NT;
        internal System.Windows.Forms.Label lblSec80QC;
        internal System.Windows.Forms.Label lblSec80NS;
        internal System.Windows.Forms.Label lblSec160QC;
        internal System.Windows.Forms.Label lblSec160NS;
        internal System.Windows.Forms.Label lblSec80MB;
        internal System.Windows.Forms.Label lblSec80NL;
        internal System.Windows.Forms.Label lblSec40SK;
        internal System.Windows.Forms.Label lblSec160SK;
        internal System.Windows.Forms.Label lblSec160MB;
        internal System.Windows.Forms.Label lblSec160ON;
        internal System.Windows.Forms.Label lblSec80NB;
        internal System.Windows.Forms.Label lblSec160NT;
        internal System.Windows.Forms.Label lblSec80SK;
        internal System.Windows.Forms.Label lblSec80ON;
        internal System.Windows.Forms.Label lblSec160BC;
        internal System.Windows.Forms.Label lblSec160AB;
        internal System.Windows.Forms.Label lblSec20ON;
        internal System.Windows.Forms.Label lblSec40PE;
        internal System.Windows.Forms.Label lblSec40MB;
        internal System.Windows.Forms.Label lblSec20QC;
        internal System.Windows.Forms.Label lblSec20NS;
        internal System.Windows.Forms.Label lblSec40ON;
        internal System.Windows.Forms.Label lblSec40QC;
        internal System.Windows.Forms.Label lblSec40NS;
        internal System.Windows.Forms.Label lblSec40NU;
        internal System.Windows.Forms.Label lblSec20NT;
        internal System.Windows.Forms.Label lblSec20SK;
        internal System.Windows.Forms.Label lblSec20MB;
        internal System.Windows.Forms.Label lblSec40YT;
        internal System.Windows.Forms.Label lblSec20BC;
        internal System.Windows.Forms.Label lblSec20AB;
        internal System.Windows.Forms.Label lblSec40NL;
        internal System.Windows.Forms.Label lblSec40BC;
        internal System.Windows.Forms.Label lblSec40AB;
        internal System.Windows.Forms.Label lblSec20NB;
        internal System.Windows.Forms.Label lblSec15NB;
        internal System.Windows.Forms.Label lblSec15AB;
        internal System.Windows.Forms.Label lblSec15SK;
        internal System.Windows.Forms.Label lblSec20PE;
        internal System.Windows.Forms.Label lblSec15NT;
        internal System.Windows.Forms.Label lblSec15BC;
        internal System.Windows.Forms.Label lblSec20YT;
        internal System.Windows.Forms.Label lblSec20NU;
        internal System.Windows.Forms.Label lblSec20NL;
        internal System.Windows.Forms.Label lblSec15NL;
        internal System.Windows.Forms.Label lblSec15QC;
        internal System.Windows.Forms.Label lblSec15NS;
        internal System.Windows.Forms.Label lblSec15NU;
        internal System.Windows.Forms.Label lblSec15MB;
        internal System.Windows.Forms.Label lblSec15ON;
        internal System.Windows.Forms.Label lblSec10YT;
        internal System.Windows.Forms.Label lblSec10NB;
        internal System.Windows.Forms.Label lblSec10QC;
        internal System.Windows.Forms.Label lblSec10NL;
        internal System.Windows.Forms.Label lblSec10NU;
        internal System.Windows.Forms.Label lblSec10NS;
        internal System.Windows.Forms.Label lblSec15PE;
        internal System.Windows.Forms.Label lblSec15YT;
        internal System.Windows.Forms.Label lblSec10MB;
        internal System.Windows.Forms.Label lblSec6ON;
        internal System.Windows.Forms.Label lblSec10ON;
        internal System.Windows.Forms.Label lblSec10SK;
        internal System.Windows.Forms.Label lblSec6NS;
        internal System.Windows.Forms.Label lblSec6QC;
        internal System.Windows.Forms.Label lblSec6SK;
        internal System.Windows.Forms.Label lblSec10PE;
        internal System.Windows.Forms.Label lblSec10BC;
        internal System.Windows.Forms.Label lblSec6MB;
        internal System.Windows.Forms.Label lblSec10AB;
        internal System.Windows.Forms.Label lblSec10NT;
        internal System.Windows.Forms.Timer tmrMinute;
        internal System.Windows.Forms.ListView lvDXSpot;
        internal System.Windows.Forms.CheckBox checkBox1;
        internal System.Windows.Forms.Button btnFind;
        internal System.Windows.Forms.ProgressBar progressBar1;
        internal System.Windows.Forms.Timer tmrOnStartAfterLoad;
        internal System.Windows.Forms.Timer LooptimerDelay;
        internal System.Windows.Forms.TextBox txtEntryDate;
        internal System.Windows.Forms.Label lblEntryDate;
        internal System.Windows.Forms.Label lblEntryTimeOn;
        internal System.Windows.Forms.Timer tmrTest;
        internal System.ComponentModel.BackgroundWorker backgroundWorker1;
        internal System.Windows.Forms.Label lblFormBearing;
        internal System.Windows.Forms.Label lblFormMiles;
        internal System.Windows.Forms.Label lblFormContinent;
        internal System.Windows.Forms.Label lblUserFrequency;
        internal System.Windows.Forms.Label lblOperatingTime;
        internal System.Windows.Forms.Button btnOpTime;
        internal System.Windows.Forms.ListBox lstCountryWorked;
        internal System.Windows.Forms.Label lblSerialNext;
        internal System.Windows.Forms.Label lblNew;
        internal System.Windows.Forms.Button btnClear;
        internal System.Windows.Forms.Timer tmrWinkeyStatus;
        internal System.Windows.Forms.Timer tmrTCPCheckRequest;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label21;
        internal System.Windows.Forms.Label lblSec6AB;
        internal System.Windows.Forms.Label lblSec6BC;
        internal System.Windows.Forms.Label lblSec6NT;
        internal System.Windows.Forms.Label lblSec6NB;
        internal System.Windows.Forms.Label lblSec6NL;
        internal System.Windows.Forms.Label lblSec6NU;
        internal System.Windows.Forms.Label lblSec6YT;
        internal System.Windows.Forms.Label lblSec6PE;
        internal System.Windows.Forms.Label lblSec2NS;
        internal System.Windows.Forms.Label lblSec2QC;
        internal System.Windows.Forms.Label lblSec2ON;
        internal System.Windows.Forms.Label lblSec2MB;
        internal System.Windows.Forms.Label lblSec2SK;
        internal System.Windows.Forms.Label lblSec2AB;
        internal System.Windows.Forms.Label lblSec2BC;
        internal System.Windows.Forms.Label lblSec2NT;
        internal System.Windows.Forms.Label lblSec2NB;
        internal System.Windows.Forms.Label lblSec2NL;
        internal System.Windows.Forms.Label lblSec2NU;
        internal System.Windows.Forms.Label lblSec2YT;
        internal System.Windows.Forms.Label lblSec2PE;
        internal System.Windows.Forms.Label label31;
        internal System.Windows.Forms.Label lblEntry32;
        internal System.Windows.Forms.RichTextBox rtbSuperCP;
        internal System.Windows.Forms.Button btnSpotLast;
    }
}
