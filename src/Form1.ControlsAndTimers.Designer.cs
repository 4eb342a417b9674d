namespace ZalleDor
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The section labels InitializeLabels leaves unplaced, the remaining controls, the timers, every
        /// control added to the form, and the form's own properties.
        /// </summary>
        private void InitializeControlsAndTimers()
        {
            // 
            // lblSec10AB
            // 
            lblSec10AB.AutoSize = true;
            lblSec10AB.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec10AB.ForeColor = System.Drawing.Color.DarkRed;
            lblSec10AB.Location = new System.Drawing.Point(1572, 644);
            lblSec10AB.Name = "lblSec10AB";
            lblSec10AB.Size = new System.Drawing.Size(40, 24);
            lblSec10AB.TabIndex = 204;
            lblSec10AB.Text = "AB";
            // 
            // lblSec10BC
            // 
            lblSec10BC.AutoSize = true;
            lblSec10BC.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec10BC.ForeColor = System.Drawing.Color.DarkRed;
            lblSec10BC.Location = new System.Drawing.Point(1572, 680);
            lblSec10BC.Name = "lblSec10BC";
            lblSec10BC.Size = new System.Drawing.Size(40, 24);
            lblSec10BC.TabIndex = 205;
            lblSec10BC.Text = "BC";
            // 
            // lblSec10NT
            // 
            lblSec10NT.AutoSize = true;
            lblSec10NT.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec10NT.ForeColor = System.Drawing.Color.DarkRed;
            lblSec10NT.Location = new System.Drawing.Point(1572, 716);
            lblSec10NT.Name = "lblSec10NT";
            lblSec10NT.Size = new System.Drawing.Size(40, 24);
            lblSec10NT.TabIndex = 206;
            lblSec10NT.Text = "NT";
            // 
            // lblSec10PE
            // 
            lblSec10PE.AutoSize = true;
            lblSec10PE.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec10PE.ForeColor = System.Drawing.Color.DarkRed;
            lblSec10PE.Location = new System.Drawing.Point(1572, 896);
            lblSec10PE.Name = "lblSec10PE";
            lblSec10PE.Size = new System.Drawing.Size(40, 24);
            lblSec10PE.TabIndex = 207;
            lblSec10PE.Text = "PE";
            // 
            // lblSec6NS
            // 
            lblSec6NS.ForeColor = System.Drawing.Color.DarkRed;
            lblSec6NS.Location = new System.Drawing.Point(1686, 464);
            lblSec6NS.Name = "lblSec6NS";
            lblSec6NS.Size = new System.Drawing.Size(40, 24);
            lblSec6NS.TabIndex = 208;
            lblSec6NS.Text = "NS";
            // 
            // lblSec6QC
            // 
            lblSec6QC.AutoSize = true;
            lblSec6QC.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec6QC.ForeColor = System.Drawing.Color.DarkRed;
            lblSec6QC.Location = new System.Drawing.Point(1686, 500);
            lblSec6QC.Name = "lblSec6QC";
            lblSec6QC.Size = new System.Drawing.Size(40, 24);
            lblSec6QC.TabIndex = 209;
            lblSec6QC.Text = "QC";
            // 
            // lblSec6MB
            // 
            lblSec6MB.AutoSize = true;
            lblSec6MB.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec6MB.ForeColor = System.Drawing.Color.DarkRed;
            lblSec6MB.Location = new System.Drawing.Point(1686, 572);
            lblSec6MB.Name = "lblSec6MB";
            lblSec6MB.Size = new System.Drawing.Size(40, 24);
            lblSec6MB.TabIndex = 210;
            lblSec6MB.Text = "MB";
            // 
            // lblSec6SK
            // 
            lblSec6SK.AutoSize = true;
            lblSec6SK.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec6SK.ForeColor = System.Drawing.Color.DarkRed;
            lblSec6SK.Location = new System.Drawing.Point(1686, 608);
            lblSec6SK.Name = "lblSec6SK";
            lblSec6SK.Size = new System.Drawing.Size(40, 24);
            lblSec6SK.TabIndex = 211;
            lblSec6SK.Text = "SK";
            // 
            // lblSec6AB
            // 
            lblSec6AB.AutoSize = true;
            lblSec6AB.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec6AB.ForeColor = System.Drawing.Color.DarkRed;
            lblSec6AB.Location = new System.Drawing.Point(1686, 644);
            lblSec6AB.Name = "lblSec6AB";
            lblSec6AB.Size = new System.Drawing.Size(40, 24);
            lblSec6AB.TabIndex = 212;
            lblSec6AB.Text = "AB";
            // 
            // lblSec6BC
            // 
            lblSec6BC.AutoSize = true;
            lblSec6BC.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec6BC.ForeColor = System.Drawing.Color.DarkRed;
            lblSec6BC.Location = new System.Drawing.Point(1686, 680);
            lblSec6BC.Name = "lblSec6BC";
            lblSec6BC.Size = new System.Drawing.Size(40, 24);
            lblSec6BC.TabIndex = 213;
            lblSec6BC.Text = "BC";
            // 
            // lblSec6NT
            // 
            lblSec6NT.AutoSize = true;
            lblSec6NT.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec6NT.ForeColor = System.Drawing.Color.DarkRed;
            lblSec6NT.Location = new System.Drawing.Point(1686, 716);
            lblSec6NT.Name = "lblSec6NT";
            lblSec6NT.Size = new System.Drawing.Size(40, 24);
            lblSec6NT.TabIndex = 214;
            lblSec6NT.Text = "NT";
            // 
            // lblSec6NB
            // 
            lblSec6NB.AutoSize = true;
            lblSec6NB.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec6NB.ForeColor = System.Drawing.Color.DarkRed;
            lblSec6NB.Location = new System.Drawing.Point(1686, 752);
            lblSec6NB.Name = "lblSec6NB";
            lblSec6NB.Size = new System.Drawing.Size(40, 24);
            lblSec6NB.TabIndex = 215;
            lblSec6NB.Text = "NB";
            // 
            // lblSec6NL
            // 
            lblSec6NL.AutoSize = true;
            lblSec6NL.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec6NL.ForeColor = System.Drawing.Color.DarkRed;
            lblSec6NL.Location = new System.Drawing.Point(1686, 788);
            lblSec6NL.Name = "lblSec6NL";
            lblSec6NL.Size = new System.Drawing.Size(40, 24);
            lblSec6NL.TabIndex = 216;
            lblSec6NL.Text = "NL";
            // 
            // lblSec6NU
            // 
            lblSec6NU.AutoSize = true;
            lblSec6NU.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec6NU.ForeColor = System.Drawing.Color.DarkRed;
            lblSec6NU.Location = new System.Drawing.Point(1686, 824);
            lblSec6NU.Name = "lblSec6NU";
            lblSec6NU.Size = new System.Drawing.Size(40, 24);
            lblSec6NU.TabIndex = 217;
            lblSec6NU.Text = "NU";
            // 
            // lblSec6YT
            // 
            lblSec6YT.AutoSize = true;
            lblSec6YT.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec6YT.ForeColor = System.Drawing.Color.DarkRed;
            lblSec6YT.Location = new System.Drawing.Point(1686, 860);
            lblSec6YT.Name = "lblSec6YT";
            lblSec6YT.Size = new System.Drawing.Size(40, 24);
            lblSec6YT.TabIndex = 218;
            lblSec6YT.Text = "YT";
            // 
            // lblSec6PE
            // 
            lblSec6PE.AutoSize = true;
            lblSec6PE.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec6PE.ForeColor = System.Drawing.Color.DarkRed;
            lblSec6PE.Location = new System.Drawing.Point(1686, 896);
            lblSec6PE.Name = "lblSec6PE";
            lblSec6PE.Size = new System.Drawing.Size(40, 24);
            lblSec6PE.TabIndex = 219;
            lblSec6PE.Text = "PE";
            // 
            // lblSec2NS
            // 
            lblSec2NS.AutoSize = true;
            lblSec2NS.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec2NS.ForeColor = System.Drawing.Color.DarkRed;
            lblSec2NS.Location = new System.Drawing.Point(1805, 464);
            lblSec2NS.Name = "lblSec2NS";
            lblSec2NS.Size = new System.Drawing.Size(40, 24);
            lblSec2NS.TabIndex = 220;
            lblSec2NS.Text = "NS";
            // 
            // lblSec2QC
            // 
            lblSec2QC.AutoSize = true;
            lblSec2QC.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec2QC.ForeColor = System.Drawing.Color.DarkRed;
            lblSec2QC.Location = new System.Drawing.Point(1805, 500);
            lblSec2QC.Name = "lblSec2QC";
            lblSec2QC.Size = new System.Drawing.Size(40, 24);
            lblSec2QC.TabIndex = 221;
            lblSec2QC.Text = "QC";
            // 
            // lblSec2ON
            // 
            lblSec2ON.AutoSize = true;
            lblSec2ON.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec2ON.ForeColor = System.Drawing.Color.DarkRed;
            lblSec2ON.Location = new System.Drawing.Point(1805, 536);
            lblSec2ON.Name = "lblSec2ON";
            lblSec2ON.Size = new System.Drawing.Size(40, 24);
            lblSec2ON.TabIndex = 222;
            lblSec2ON.Text = "ON";
            // 
            // lblSec2MB
            // 
            lblSec2MB.AutoSize = true;
            lblSec2MB.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec2MB.ForeColor = System.Drawing.Color.DarkRed;
            lblSec2MB.Location = new System.Drawing.Point(1805, 572);
            lblSec2MB.Name = "lblSec2MB";
            lblSec2MB.Size = new System.Drawing.Size(40, 24);
            lblSec2MB.TabIndex = 223;
            lblSec2MB.Text = "MB";
            // 
            // lblSec2SK
            // 
            lblSec2SK.AutoSize = true;
            lblSec2SK.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec2SK.ForeColor = System.Drawing.Color.DarkRed;
            lblSec2SK.Location = new System.Drawing.Point(1805, 608);
            lblSec2SK.Name = "lblSec2SK";
            lblSec2SK.Size = new System.Drawing.Size(40, 24);
            lblSec2SK.TabIndex = 224;
            lblSec2SK.Text = "SK";
            // 
            // lblSec2AB
            // 
            lblSec2AB.AutoSize = true;
            lblSec2AB.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec2AB.ForeColor = System.Drawing.Color.DarkRed;
            lblSec2AB.Location = new System.Drawing.Point(1805, 644);
            lblSec2AB.Name = "lblSec2AB";
            lblSec2AB.Size = new System.Drawing.Size(40, 24);
            lblSec2AB.TabIndex = 225;
            lblSec2AB.Text = "AB";
            // 
            // lblSec2BC
            // 
            lblSec2BC.AutoSize = true;
            lblSec2BC.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec2BC.ForeColor = System.Drawing.Color.DarkRed;
            lblSec2BC.Location = new System.Drawing.Point(1805, 680);
            lblSec2BC.Name = "lblSec2BC";
            lblSec2BC.Size = new System.Drawing.Size(40, 24);
            lblSec2BC.TabIndex = 226;
            lblSec2BC.Text = "BC";
            // 
            // lblSec2NT
            // 
            lblSec2NT.AutoSize = true;
            lblSec2NT.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec2NT.ForeColor = System.Drawing.Color.DarkRed;
            lblSec2NT.Location = new System.Drawing.Point(1805, 716);
            lblSec2NT.Name = "lblSec2NT";
            lblSec2NT.Size = new System.Drawing.Size(40, 24);
            lblSec2NT.TabIndex = 227;
            lblSec2NT.Text = "NT";
            // 
            // lblSec2NB
            // 
            lblSec2NB.AutoSize = true;
            lblSec2NB.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec2NB.ForeColor = System.Drawing.Color.DarkRed;
            lblSec2NB.Location = new System.Drawing.Point(1805, 752);
            lblSec2NB.Name = "lblSec2NB";
            lblSec2NB.Size = new System.Drawing.Size(40, 24);
            lblSec2NB.TabIndex = 228;
            lblSec2NB.Text = "NB";
            // 
            // lblSec2NL
            // 
            lblSec2NL.AutoSize = true;
            lblSec2NL.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec2NL.ForeColor = System.Drawing.Color.DarkRed;
            lblSec2NL.Location = new System.Drawing.Point(1805, 788);
            lblSec2NL.Name = "lblSec2NL";
            lblSec2NL.Size = new System.Drawing.Size(40, 24);
            lblSec2NL.TabIndex = 229;
            lblSec2NL.Text = "NL";
            // 
            // lblSec2NU
            // 
            lblSec2NU.AutoSize = true;
            lblSec2NU.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec2NU.ForeColor = System.Drawing.Color.DarkRed;
            lblSec2NU.Location = new System.Drawing.Point(1805, 824);
            lblSec2NU.Name = "lblSec2NU";
            lblSec2NU.Size = new System.Drawing.Size(40, 24);
            lblSec2NU.TabIndex = 230;
            lblSec2NU.Text = "NU";
            // 
            // lblSec2YT
            // 
            lblSec2YT.AutoSize = true;
            lblSec2YT.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec2YT.ForeColor = System.Drawing.Color.DarkRed;
            lblSec2YT.Location = new System.Drawing.Point(1805, 860);
            lblSec2YT.Name = "lblSec2YT";
            lblSec2YT.Size = new System.Drawing.Size(40, 24);
            lblSec2YT.TabIndex = 231;
            lblSec2YT.Text = "YT";
            // 
            // lblSec2PE
            // 
            lblSec2PE.AutoSize = true;
            lblSec2PE.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSec2PE.ForeColor = System.Drawing.Color.DarkRed;
            lblSec2PE.Location = new System.Drawing.Point(1805, 896);
            lblSec2PE.Name = "lblSec2PE";
            lblSec2PE.Size = new System.Drawing.Size(40, 24);
            lblSec2PE.TabIndex = 232;
            lblSec2PE.Text = "PE";
            // 
            // lvDXSpot
            // 
            lvDXSpot.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lvDXSpot.FullRowSelect = true;
            lvDXSpot.HideSelection = false;
            lvDXSpot.Location = new System.Drawing.Point(703, 730);
            lvDXSpot.MultiSelect = false;
            lvDXSpot.Name = "lvDXSpot";
            lvDXSpot.Size = new System.Drawing.Size(221, 195);
            lvDXSpot.TabIndex = 600;
            lvDXSpot.UseCompatibleStateImageBehavior = false;
            lvDXSpot.View = System.Windows.Forms.View.Details;
            lvDXSpot.Visible = false;
            lvDXSpot.Click += new System.EventHandler(lvDXSpot_Click);
            lvDXSpot.SelectedIndexChanged += new System.EventHandler(lvDXSpot_SelectedIndexChanged);
            lvDXSpot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(lvDXSpot_KeyPress);
            // 
            // label31
            // 
            label31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label31.Location = new System.Drawing.Point(703, 700);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(221, 27);
            label31.TabIndex = 601;
            label31.Text = "DX Spots";
            label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label31.Visible = false;
            // 
            // lstCountryWorked
            // 
            lstCountryWorked.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lstCountryWorked.FormattingEnabled = true;
            lstCountryWorked.ItemHeight = 18;
            lstCountryWorked.Location = new System.Drawing.Point(703, 447);
            lstCountryWorked.Name = "lstCountryWorked";
            lstCountryWorked.Size = new System.Drawing.Size(221, 166);
            lstCountryWorked.Sorted = true;
            lstCountryWorked.TabIndex = 602;
            // 
            // lblFormContinent
            // 
            lblFormContinent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblFormContinent.Location = new System.Drawing.Point(703, 620);
            lblFormContinent.Name = "lblFormContinent";
            lblFormContinent.Size = new System.Drawing.Size(221, 24);
            lblFormContinent.TabIndex = 603;
            // 
            // lblFormBearing
            // 
            lblFormBearing.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblFormBearing.Location = new System.Drawing.Point(703, 646);
            lblFormBearing.Name = "lblFormBearing";
            lblFormBearing.Size = new System.Drawing.Size(221, 24);
            lblFormBearing.TabIndex = 604;
            lblFormBearing.TextChanged += new System.EventHandler(lblFormBearing_TextChanged);
            // 
            // lblFormMiles
            // 
            lblFormMiles.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblFormMiles.Location = new System.Drawing.Point(703, 672);
            lblFormMiles.Name = "lblFormMiles";
            lblFormMiles.Size = new System.Drawing.Size(221, 24);
            lblFormMiles.TabIndex = 605;
            // 
            // btnFind
            // 
            btnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnFind.Location = new System.Drawing.Point(890, 38);
            btnFind.Name = "btnFind";
            btnFind.Size = new System.Drawing.Size(90, 28);
            btnFind.TabIndex = 606;
            btnFind.Text = "Find";
            btnFind.UseVisualStyleBackColor = true;
            btnFind.Click += new System.EventHandler(btnFind_Click);
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(1180, 41);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(130, 21);
            checkBox1.TabIndex = 607;
            checkBox1.Text = "This Band Only";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += new System.EventHandler(checkBox1_CheckedChanged);
            // 
            // lblEntry32
            // 
            lblEntry32.BackColor = System.Drawing.Color.Navy;
            lblEntry32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblEntry32.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblEntry32.ForeColor = System.Drawing.Color.White;
            lblEntry32.Location = new System.Drawing.Point(544, 404);
            lblEntry32.Name = "lblEntry32";
            lblEntry32.Size = new System.Drawing.Size(135, 40);
            lblEntry32.TabIndex = 608;
            lblEntry32.Text = "RSTs";
            lblEntry32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNew
            // 
            lblNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblNew.ForeColor = System.Drawing.Color.Red;
            lblNew.Location = new System.Drawing.Point(351, 479);
            lblNew.Name = "lblNew";
            lblNew.Size = new System.Drawing.Size(187, 16);
            lblNew.TabIndex = 609;
            lblNew.Text = "New";
            lblNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblNew.Visible = false;
            // 
            // lblEntryDate
            // 
            lblEntryDate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblEntryDate.Location = new System.Drawing.Point(12, 590);
            lblEntryDate.Name = "lblEntryDate";
            lblEntryDate.Size = new System.Drawing.Size(171, 29);
            lblEntryDate.TabIndex = 610;
            lblEntryDate.Text = "Date (UTC)";
            lblEntryDate.Visible = false;
            // 
            // txtEntryDate
            // 
            txtEntryDate.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtEntryDate.Location = new System.Drawing.Point(12, 622);
            txtEntryDate.Name = "txtEntryDate";
            txtEntryDate.Size = new System.Drawing.Size(171, 35);
            txtEntryDate.TabIndex = 11;
            txtEntryDate.Visible = false;
            // 
            // lblEntryTimeOn
            // 
            lblEntryTimeOn.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblEntryTimeOn.Location = new System.Drawing.Point(189, 590);
            lblEntryTimeOn.Name = "lblEntryTimeOn";
            lblEntryTimeOn.Size = new System.Drawing.Size(141, 29);
            lblEntryTimeOn.TabIndex = 611;
            lblEntryTimeOn.Text = "Time (UTC)";
            lblEntryTimeOn.Visible = false;
            // 
            // btnClear
            // 
            btnClear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnClear.Location = new System.Drawing.Point(14, 724);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(80, 30);
            btnClear.TabIndex = 612;
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new System.EventHandler(btnClear_Click);
            // 
            // btnSpotLast
            // 
            btnSpotLast.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnSpotLast.Location = new System.Drawing.Point(100, 724);
            btnSpotLast.Name = "btnSpotLast";
            btnSpotLast.Size = new System.Drawing.Size(90, 30);
            btnSpotLast.TabIndex = 613;
            btnSpotLast.Text = "Spot Last";
            btnSpotLast.UseVisualStyleBackColor = true;
            btnSpotLast.Visible = false;
            btnSpotLast.Click += new System.EventHandler(btnSpotLast_Click);
            // 
            // rtbSuperCP
            // 
            rtbSuperCP.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rtbSuperCP.Location = new System.Drawing.Point(9, 756);
            rtbSuperCP.Name = "rtbSuperCP";
            rtbSuperCP.ReadOnly = true;
            rtbSuperCP.Size = new System.Drawing.Size(670, 143);
            rtbSuperCP.TabIndex = 614;
            rtbSuperCP.TabStop = false;
            rtbSuperCP.Text = "";
            rtbSuperCP.Visible = false;
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(9, 905);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(670, 20);
            progressBar1.TabIndex = 615;
            progressBar1.Visible = false;
            // 
            // lblOperatingTime
            // 
            lblOperatingTime.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblOperatingTime.Location = new System.Drawing.Point(9, 965);
            lblOperatingTime.Name = "lblOperatingTime";
            lblOperatingTime.Size = new System.Drawing.Size(137, 29);
            lblOperatingTime.TabIndex = 616;
            lblOperatingTime.Text = "00:00:00";
            // 
            // btnOpTime
            // 
            btnOpTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnOpTime.Location = new System.Drawing.Point(703, 957);
            btnOpTime.Name = "btnOpTime";
            btnOpTime.Size = new System.Drawing.Size(221, 40);
            btnOpTime.TabIndex = 617;
            btnOpTime.Text = "Stop tracking op time";
            btnOpTime.UseVisualStyleBackColor = true;
            btnOpTime.Click += new System.EventHandler(btnOpTime_Click);
            // 
            // lblSerialNext
            // 
            lblSerialNext.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSerialNext.Location = new System.Drawing.Point(1383, 957);
            lblSerialNext.Name = "lblSerialNext";
            lblSerialNext.Size = new System.Drawing.Size(98, 40);
            lblSerialNext.TabIndex = 618;
            lblSerialNext.Text = "1";
            lblSerialNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUserFrequency
            // 
            lblUserFrequency.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblUserFrequency.Location = new System.Drawing.Point(1487, 962);
            lblUserFrequency.Name = "lblUserFrequency";
            lblUserFrequency.Size = new System.Drawing.Size(139, 29);
            lblUserFrequency.TabIndex = 619;
            lblUserFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblUserFrequency.Visible = false;
            lblUserFrequency.Click += new System.EventHandler(lblUserFrequency_Click);
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Black;
            label3.Location = new System.Drawing.Point(1409, 391);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(1, 540);
            label3.TabIndex = 620;
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(1528, 391);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(1, 540);
            label6.TabIndex = 621;
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.Black;
            label7.Location = new System.Drawing.Point(1647, 391);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(1, 540);
            label7.TabIndex = 622;
            // 
            // label21
            // 
            label21.BackColor = System.Drawing.Color.Black;
            label21.Location = new System.Drawing.Point(1766, 391);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(1, 540);
            label21.TabIndex = 623;
            // 
            // tmrMinute
            // 
            tmrMinute.Enabled = true;
            tmrMinute.Interval = 60000;
            tmrMinute.Tick += new System.EventHandler(tmrMinute_Tick);
            // 
            // tmrOnStartAfterLoad
            // 
            tmrOnStartAfterLoad.Enabled = true;
            tmrOnStartAfterLoad.Interval = 500;
            tmrOnStartAfterLoad.Tick += new System.EventHandler(tmrOnStartAfterLoad_Tick);
            // 
            // LooptimerDelay
            // 
            LooptimerDelay.Interval = 2000;
            LooptimerDelay.Tick += new System.EventHandler(LooptimerDelay_Tick);
            // 
            // tmrTest
            // 
            tmrTest.Interval = 1000;
            // 
            // tmrWinkeyStatus
            // 
            tmrWinkeyStatus.Interval = 50;
            tmrWinkeyStatus.Tick += new System.EventHandler(tmrWinkeyStatus_Tick);
            // 
            // tmrTCPCheckRequest
            // 
            tmrTCPCheckRequest.Enabled = true;
            tmrTCPCheckRequest.Interval = 10000;
            tmrTCPCheckRequest.Tick += new System.EventHandler(tmrTCPCheckRequest_Tick);
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1904, 1011);
            Controls.Add(btnSpotLast);
            Controls.Add(rtbSuperCP);
            Controls.Add(lblEntry32);
            Controls.Add(label31);
            Controls.Add(lblSec2PE);
            Controls.Add(lblSec2YT);
            Controls.Add(lblSec2NU);
            Controls.Add(lblSec2NL);
            Controls.Add(lblSec2NB);
            Controls.Add(lblSec2NT);
            Controls.Add(lblSec2BC);
            Controls.Add(lblSec2AB);
            Controls.Add(lblSec2SK);
            Controls.Add(lblSec2MB);
            Controls.Add(lblSec2ON);
            Controls.Add(lblSec2QC);
            Controls.Add(lblSec2NS);
            Controls.Add(lblSec6PE);
            Controls.Add(lblSec6YT);
            Controls.Add(lblSec6NU);
            Controls.Add(lblSec6NL);
            Controls.Add(lblSec6NB);
            Controls.Add(lblSec6NT);
            Controls.Add(lblSec6BC);
            Controls.Add(lblSec6AB);
            Controls.Add(label21);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(label3);
            Controls.Add(btnClear);
            Controls.Add(lblNew);
            Controls.Add(lblSerialNext);
            Controls.Add(lstCountryWorked);
            Controls.Add(btnOpTime);
            Controls.Add(lblOperatingTime);
            Controls.Add(lblUserFrequency);
            Controls.Add(lblFormContinent);
            Controls.Add(lblFormMiles);
            Controls.Add(lblFormBearing);
            Controls.Add(lblEntryTimeOn);
            Controls.Add(lblEntryDate);
            Controls.Add(txtEntryDate);
            Controls.Add(progressBar1);
            Controls.Add(btnFind);
            Controls.Add(checkBox1);
            Controls.Add(lvDXSpot);
            Controls.Add(lblSec10NT);
            Controls.Add(lblSec10AB);
            Controls.Add(lblSec6MB);
            Controls.Add(lblSec10BC);
            Controls.Add(lblSec10PE);
            Controls.Add(lblSec6SK);
            Controls.Add(lblSec6QC);
            Controls.Add(lblSec6NS);
            Controls.Add(lblSec10SK);
            Controls.Add(lblSec10ON);
            Controls.Add(lblSec6ON);
            Controls.Add(lblSec10MB);
            Controls.Add(lblSec15YT);
            Controls.Add(lblSec15PE);
            Controls.Add(lblSec10NS);
            Controls.Add(lblSec10NU);
            Controls.Add(lblSec10NL);
            Controls.Add(lblSec10QC);
            Controls.Add(lblSec10NB);
            Controls.Add(lblSec10YT);
            Controls.Add(lblSec15ON);
            Controls.Add(lblSec15MB);
            Controls.Add(lblSec15NU);
            Controls.Add(lblSec15NS);
            Controls.Add(lblSec15QC);
            Controls.Add(lblSec15NL);
            Controls.Add(lblSec20NL);
            Controls.Add(lblSec20NU);
            Controls.Add(lblSec20YT);
            Controls.Add(lblSec15BC);
            Controls.Add(lblSec15NT);
            Controls.Add(lblSec20PE);
            Controls.Add(lblSec15SK);
            Controls.Add(lblSec15AB);
            Controls.Add(lblSec15NB);
            Controls.Add(lblSec20NB);
            Controls.Add(lblSec40AB);
            Controls.Add(lblSec40BC);
            Controls.Add(lblSec40NL);
            Controls.Add(lblSec20AB);
            Controls.Add(lblSec20BC);
            Controls.Add(lblSec40YT);
            Controls.Add(lblSec20MB);
            Controls.Add(lblSec20SK);
            Controls.Add(lblSec20NT);
            Controls.Add(lblSec40NU);
            Controls.Add(lblSec40NS);
            Controls.Add(lblSec40QC);
            Controls.Add(lblSec40ON);
            Controls.Add(lblSec20NS);
            Controls.Add(lblSec20QC);
            Controls.Add(lblSec40MB);
            Controls.Add(lblSec40PE);
            Controls.Add(lblSec20ON);
            Controls.Add(lblSec160AB);
            Controls.Add(lblSec160BC);
            Controls.Add(lblSec80ON);
            Controls.Add(lblSec80SK);
            Controls.Add(lblSec160NT);
            Controls.Add(lblSec80NB);
            Controls.Add(lblSec160ON);
            Controls.Add(lblSec160MB);
            Controls.Add(lblSec160SK);
            Controls.Add(lblSec40SK);
            Controls.Add(lblSec80NL);
            Controls.Add(lblSec80MB);
            Controls.Add(lblSec160NS);
            Controls.Add(lblSec160QC);
            Controls.Add(lblSec80NS);
            Controls.Add(lblSec80QC);
            Controls.Add(lblSec80NT);
            Controls.Add(lblSec80PE);
            Controls.Add(lblSec40NB);
            Controls.Add(lblSec80NU);
            Controls.Add(lblSec80YT);
            Controls.Add(lblSec40NT);
            Controls.Add(lblSec80BC);
            Controls.Add(lblSec80AB);
            Controls.Add(lblSec160PE);
            Controls.Add(lblSec160YT);
            Controls.Add(lblSec160NU);
            Controls.Add(lblSec160NL);
            Controls.Add(lblSec160NB);
            Controls.Add(label30);
            Controls.Add(label29);
            Controls.Add(lblEntry28);
            Controls.Add(label27);
            Controls.Add(label26);
            Controls.Add(label25);
            Controls.Add(label24);
            Controls.Add(label23);
            Controls.Add(label22);
            Controls.Add(label20);
            Controls.Add(label19);
            Controls.Add(label18);
            Controls.Add(label17);
            Controls.Add(label16);
            Controls.Add(label15);
            Controls.Add(lblScorePoints);
            Controls.Add(lblQSO60);
            Controls.Add(lblQSO20);
            Controls.Add(lblQSOPoints);
            Controls.Add(lblQSO3);
            Controls.Add(lblQSO1);
            Controls.Add(lblQSO2);
            Controls.Add(label14);
            Controls.Add(label13);
            Controls.Add(label12);
            Controls.Add(label11);
            Controls.Add(label10);
            Controls.Add(label9);
            Controls.Add(label8);
            Controls.Add(labelSectionTop);
            Controls.Add(labelSectionBottom);
            Controls.Add(lblUrSec);
            Controls.Add(lblUrClass);
            Controls.Add(lblUrCall);
            Controls.Add(lblAMPM);
            Controls.Add(label5);
            Controls.Add(lblTimeUTC);
            Controls.Add(lblTimeRegular);
            Controls.Add(chkAnyPortionOfCall);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(lblMode);
            Controls.Add(lblBand);
            Controls.Add(radioButtonLast20);
            Controls.Add(radioButtonAl);
            Controls.Add(lblScore);
            Controls.Add(lblRecentContacts);
            Controls.Add(btnDelete);
            Controls.Add(btnEdit);
            Controls.Add(txtEntrySerialNoR);
            Controls.Add(txtEntrySPC);
            Controls.Add(txtEntrySpcNum);
            Controls.Add(txtEntry1010);
            Controls.Add(txtEntryState);
            Controls.Add(txtEntryTimeOn);
            Controls.Add(txtEntryTimeOff);
            Controls.Add(txtEntryPrefix);
            Controls.Add(txtEntryPropMode);
            Controls.Add(txtEntryQSLConfByR);
            Controls.Add(txtEntryQSLConfByS);
            Controls.Add(txtEntryQSLR);
            Controls.Add(txtEntryQSLS);
            Controls.Add(txtEntryQTHGroup);
            Controls.Add(txtEntryRSTR);
            Controls.Add(txtEntryRSTS);
            Controls.Add(txtEntrySatName);
            Controls.Add(txtEntryOther2);
            Controls.Add(txtEntryOther3);
            Controls.Add(txtEntryOther4);
            Controls.Add(txtEntryOther5);
            Controls.Add(txtEntryOther6);
            Controls.Add(txtEntryOther7);
            Controls.Add(txtEntryOther8);
            Controls.Add(txtEntryPoints);
            Controls.Add(txtEntryPower);
            Controls.Add(txtEntryPrecedence);
            Controls.Add(txtEntryFists);
            Controls.Add(txtEntryFrequency);
            Controls.Add(txtEntryGrid);
            Controls.Add(txtEntryIARUzone);
            Controls.Add(txtEntryIOTA);
            Controls.Add(txtEntryITUz);
            Controls.Add(txtEntryLightHouse);
            Controls.Add(txtEntryMode);
            Controls.Add(txtEntryNameR);
            Controls.Add(txtEntryOther1);
            Controls.Add(txtEntryCQZone);
            Controls.Add(txtEntryCountyR);
            Controls.Add(txtEntryCountryWorked);
            Controls.Add(txtEntryContinent);
            Controls.Add(txtEntryComments);
            Controls.Add(txtEntryCheck);
            Controls.Add(txtEntryCategory);
            Controls.Add(txtEntryBand);
            Controls.Add(txtEntryARCI);
            Controls.Add(txtEntryAge);
            Controls.Add(lblSmallDialogue);
            Controls.Add(lblPossibleDuplicates);
            Controls.Add(lblEntrySection);
            Controls.Add(lblEntryClass);
            Controls.Add(lblEntryCall);
            Controls.Add(txtEntrySection);
            Controls.Add(txtEntryClass);
            Controls.Add(txtEntryCall);
            Controls.Add(lblDialogue);
            Controls.Add(listView1);
            Controls.Add(menuStrip1);
            KeyPreview = true;
            MainMenuStrip = menuStrip1;
            Name = "Form1";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "RAC Contest Log";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form1_FormClosing);
            Load += new System.EventHandler(Form1_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(Form1_KeyDown);
            ResizeBegin += new System.EventHandler(Form1_ResizeBegin);
            MouseMove += new System.Windows.Forms.MouseEventHandler(Form1_MouseMove);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
