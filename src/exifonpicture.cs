/*
 * Loads JPEG or TIFF pictures and sorts each into landscape or portrait lists and into 3:2, 4:3 or
 * 16:9 lists, using its pixel size and EXIF orientation tag. It previews the selected picture with
 * its EXIF values in draggable labels, and saves copies with the ticked values drawn into the
 * pixels. sortimages writes each list entry; the selection handler parses it into currentratio,
 * setorientation and vertical, loads the file through readmetadata, then calls resize and
 * setlabelslocations. savepicture reloads the file and maps each label from panel to image
 * coordinates, so those fields and the panel layout must be set first. The sorting flag mutes
 * selection handling while entries are moved.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;

namespace miniPictureManager
{
    /// <summary>
    /// All program state lives in this form's fields and controls; the fourteen labels whose names
    /// end in '_l' both display EXIF values on screen and supply the text and positions that
    /// savepicture draws into saved copies.
    /// </summary>
    public class exifonpicture : Form
    {
        /// <summary>
        /// Fade-in timer: each 10 ms tick adds 0.03 to Opacity, so starting from the form's initial
        /// Opacity of 0 it needs about 33 ticks to reach 0.99.
        /// </summary>
        private System.Windows.Forms.Timer showtheform = new System.Windows.Forms.Timer();
        /// <summary>
        /// Fade-out timer started by goaway; its tick lowers Opacity and ends the application once
        /// the form is nearly invisible.
        /// </summary>
        private System.Windows.Forms.Timer leave = new System.Windows.Forms.Timer();
        /// <summary>
        /// Passed to DirectoryInfo.GetFiles in button2_Click; allsubfld switches it between the
        /// chosen folder only and every folder below it.
        /// </summary>
        private System.IO.SearchOption alldir = System.IO.SearchOption.TopDirectoryOnly;

        /// <summary>
        /// orientation holds the EXIF orientation of the file sortimages is reading, 0 when the
        /// file has no tag; h_count and v_count count entries put in the landscape and portrait
        /// lists and feed h_info and v_info.
        /// </summary>
        private int orientation = 0, h_count, v_count;
        /// <summary>
        /// Per-shape counts shown on the ratio32, ratio43 and ratio169 labels; set back to zero
        /// each time a new set of files is opened.
        /// </summary>
        private int ratio32_count, ratio43_count, ratio169_count;
        /// <summary>
        /// vertical tells whether the picture on show came from a portrait list and chooses panel
        /// size and label layout; while sorting is true the list selection handler ignores changes,
        /// so rotate_Click can remove and add entries without loading pictures.
        /// </summary>
        private bool vertical = false, sorting = false;
        /// <summary>
        /// One-digit orientation code of the picture on show or being saved, cut from its list
        /// entry; readmetadata turns the pixels by it.
        /// </summary>
        private string setorientation = "1";
        /// <summary>
        /// Progress counters for the info label: current counts pictures done in this run, all is
        /// the total.
        /// </summary>
        private int current = 0, all = 0;
        /// <summary>
        /// True between a left press on an info label and its release, or until a drag reaches the
        /// edge of picturepanel.
        /// </summary>
        private bool mousedown;

        /// <summary>
        /// Saved label positions, fourteen points each in the fixed label order used by
        /// setlabelslocations; the h arrays serve landscape panels and the v arrays portrait ones,
        /// one pair per shape.
        /// </summary>
        private System.Drawing.Point[] locations_h43 = new System.Drawing.Point[14];
        private System.Drawing.Point[] locations_v43 = new System.Drawing.Point[14];

        private System.Drawing.Point[] locations_h32 = new System.Drawing.Point[14];
        private System.Drawing.Point[] locations_v32 = new System.Drawing.Point[14];

        private System.Drawing.Point[] locations_h169 = new System.Drawing.Point[14];
        private System.Drawing.Point[] locations_v169 = new System.Drawing.Point[14];

        /// <summary>
        /// Picture panel sizes indexed 0 = 4:3, 1 = 3:2, 2 = 16:9, filled on the first call of
        /// setlabelslocations and read by resize.
        /// </summary>
        private System.Drawing.Size[] ratiosize_h = new System.Drawing.Size[3];
        private System.Drawing.Size[] ratiosize_v = new System.Drawing.Size[3];

        /// <summary>
        /// Font chosen with button3; stays null until then, and savepicture falls back to
        /// cameramake_l.Font.
        /// </summary>
        private System.Drawing.Font font;
        /// <summary>
        /// Brush colour for the text drawn into saved pictures, chosen with button4.
        /// </summary>
        private System.Drawing.Color color = System.Drawing.Color.White;
        /// <summary>
        /// Shape of the picture on show as 43, 32 or 169, parsed from the first three characters of
        /// a list entry; resize and setlabelslocations switch on it.
        /// </summary>
        private int currentratio = 43;
        /// <summary>
        /// True until the constructor's setlabelslocations call has stored the starting label
        /// positions as defaults for all six layouts.
        /// </summary>
        private bool first = true;
        /// <summary>
        /// Encoder for saved copies, set from comboBox1; the constructor selects index 0, so it is
        /// Jpeg before any save can run.
        /// </summary>
        private System.Drawing.Imaging.ImageFormat imgfmt;

        /// <summary>
        /// Holds the list entry being saved during saveall; inside savepicture the parameter of the
        /// same name hides it.
        /// </summary>
        private string name = "";


        /// <summary>
        /// Order matters here: the controls must exist before tryoutversion disposes the tab
        /// buttons, and setlabelslocations with write true must run once to record the default
        /// layouts before any picture is selected.
        /// </summary>
        public exifonpicture()
        {
            InitializeComponent();
            tryoutversion();
            showup();
            setlabelslocations(false, true);
            // Setting the index raises comboBox1_SelectedIndexChanged, which sets imgfmt to Jpeg.
            comboBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// Both menu items pass a language code to setLanguage, which rewrites the visible texts in
        /// place without reloading the form.
        /// </summary>
        private void polskiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setLanguage("pl");
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setLanguage("en");
        }

        /// <summary>
        /// Rewrites label, button and checkbox texts for the given code; the code is lowered first,
        /// so 'PL' acts like 'pl', and a code with no case leaves every text as it was.
        /// </summary>
        private void setLanguage(string l) {
            l = l.ToLower();

            switch (l) {

                case "pl":
                    label12.Text = "Pomóc?";
                    button1.Text = "otwórz pliki";
                    button2.Text = "otwórz folder";
                    allsubfld.Text = "Szukaj w podfolderach";
                    info.Text = "Sortowanie zdjęć : ";
                    // These value-label texts are only placeholders: readmetadata overwrites them
                    // when a picture loads, and clearall resets them to the labels' names.
                    cameramodel_l.Text = "Model Aparatu";
                    cameramake_l.Text = "Producent Aparatu";
                    resolution_l.Text = "Rozdzielczość";
                    date_l.Text = "Data";
                    time_l.Text = "Czas";
                    flash_l.Text = "Lampa Błyskowa";
                    iso_l.Text = "ISO";
                    exposuretime_l.Text = "Czas Naświetlania";
                    aperture_l.Text = "Przesłona";
                    flenght_l.Text = "Długość Ogniskowa";
                    orientation_l.Text = "Orientacja Zdjęcia";
                    exposureprogram_l.Text = "Program Ekspozycji";
                    meteringmode_l.Text = "Tryb Mierzenia";
                    text_l.Text = "Tekst";
                    picturepanel.Text = "";
                    filelist_h.Text = "";
                    filelist_v.Text = "";
                    h_info.Text = "Poziome zdjęcia:";
                    v_info.Text = "Pionowe zdjęcia:";
                    prefix_text.Text = "gotowe - ";
                    deselectall.Text = "Odznacz wszystko";
                    preview_rb.Text = "Podgląd";
                    edit_rb.Text = "Edycja";
                    label2.Text = "Zapisz jako:";
                    comboBox1.Text = "JPG";
                    clearone.Text = "Pomiń zaznaczone";
                    clearall.Text = "Pomiń wszystkie";
                    saveone.Text = "Zapisz zaznaczone";
                    saveall.Text = "Zapisz wszystkie";
                    updown_rotate.Text = "";
                    cw_rotate.Text = "";
                    // Setting textBox.Text raises textBox_TextChanged, which ticks text_checkBox
                    // and copies this placeholder into text_l.
                    textBox.Text = "twój tekst...";
                    text_checkBox.Text = "Tekst";
                    iso_checkBox.Text = "ISO";
                    exposureprogram_checkBox.Text = "Program Ekspozycji";
                    time_checkBox.Text = "Czas (HH:MM:SS)";
                    ccw_rotate.Text = "";
                    date_checkBox.Text = "Data (YYYY:MM:DD)";
                    resolution_checkBox.Text = "Rozdzielczość";
                    flash_checkBox.Text = "Lampa Błyskowa";
                    meteringmode_checkBox.Text = "Tryb Mierzenia";
                    flenght_checkBox.Text = "Długość Ogniskowa";
                    orientation_checkBox.Text = "Orientacja Zdjęcia";
                    cameramake_checkBox.Text = "Producent Aparatu";
                    button4.Text = "Kolor czciońki";
                    aperture_checkBox.Text = "Przesłona";
                    exposuretime_checkBox.Text = "Czas Naświetlania";
                    cameramodel_checkBox.Text = "Model Aparatu";
                    label4.Text = "Obróć :";
                    label5.Text = "Przedrostek :";
                    label1.Text = "Ustawienia :";
                    button3.Text = "Typ czcionki";
                    filelist_rename.Text = "";
                    label3.Text = "Zmień rozmiar :";
                    label11.Text = "px";
                    label9.Text = "px";
                    label7.Text = "px";
                    label10.Text = "px na";
                    label8.Text = "px na";
                    label6.Text = "px na";
                    resize169_val2.Text = "";
                    resize43_val2.Text = "";
                    resize32_val2.Text = "";
                    resize169_val1.Text = "";
                    resize43_val1.Text = "";
                    resize32_val1.Text = "";
                break;

                case "en":
                    label12.Text = "Need Help?";
                    button1.Text = "open files";
                    button2.Text = "open folder";
                    allsubfld.Text = "Include all subfolders";
                    info.Text = "Sorting pictures : ";
                    cameramodel_l.Text = "Camera model";
                    cameramake_l.Text = "Camera make";
                    resolution_l.Text = "Resolution";
                    date_l.Text = "Date";
                    time_l.Text = "Time";
                    flash_l.Text = "Flash";
                    iso_l.Text = "ISO";
                    exposuretime_l.Text = "Exposure Time";
                    aperture_l.Text = "Aperture";
                    flenght_l.Text = "Focal Lenght";
                    orientation_l.Text = "Picture Orientation";
                    exposureprogram_l.Text = "Exposure Program";
                    meteringmode_l.Text = "Metering Mode";
                    text_l.Text = "Text";
                    picturepanel.Text = "";
                    filelist_h.Text = "";
                    filelist_v.Text = "";
                    h_info.Text = "Horizontal images:";
                    v_info.Text = "Vertical images:";
                    prefix_text.Text = "done - ";
                    deselectall.Text = "Deselect All";
                    preview_rb.Text = "Preview";
                    edit_rb.Text = "Edit";
                    label2.Text = "Save pictures as:";
                    comboBox1.Text = "JPG";
                    clearone.Text = "Clear Selected";
                    clearall.Text = "Clear All";
                    saveone.Text = "Save Selected";
                    saveall.Text = "Save All";
                    updown_rotate.Text = "";
                    cw_rotate.Text = "";
                    textBox.Text = "type here...";
                    text_checkBox.Text = "Text";
                    iso_checkBox.Text = "ISO";
                    exposureprogram_checkBox.Text = "Exposure Program";
                    time_checkBox.Text = "Time (HH:MM:SS)";
                    ccw_rotate.Text = "";
                    date_checkBox.Text = "Date (YYYY:MM:DD)";
                    resolution_checkBox.Text = "Resolution";
                    flash_checkBox.Text = "Flash";
                    meteringmode_checkBox.Text = "Metering Mode";
                    flenght_checkBox.Text = "Focal Lenght";
                    orientation_checkBox.Text = "Picture Orientation";
                    cameramake_checkBox.Text = "Camera make";
                    button4.Text = "Font Color";
                    aperture_checkBox.Text = "Aperture";
                    exposuretime_checkBox.Text = "Exposure Time";
                    cameramodel_checkBox.Text = "Camera model";
                    label4.Text = "Rotate :";
                    label5.Text = "Add name prefix :";
                    label1.Text = "Settings :";
                    button3.Text = "Font Style";
                    filelist_rename.Text = "";
                    label3.Text = "Resize pictures :";
                    label11.Text = "px";
                    label9.Text = "px";
                    label7.Text = "px";
                    label10.Text = "px by";
                    label8.Text = "px by";
                    label6.Text = "px by";
                    resize169_val2.Text = "";
                    resize43_val2.Text = "";
                    resize32_val2.Text = "";
                    resize169_val1.Text = "";
                    resize43_val1.Text = "";
                    resize32_val1.Text = "";

                    resize169_chb.Text = "All 16:9 pictures to :";
                    resize43_chb.Text = "All 4:3 pictures to :";
                    resize32_chb.Text = "All 3:2 pictures to :";
                    panel1.Text = "";
                    move_left.Text = "l";
                    move_right.Text = "r";
                    move_down.Text = "d";
                    move_up.Text = "u";
                    rb_ratio169.Text = "Ratio 16:9 (Cinema like WideScreen)";
                    rb_ratio43.Text = "Ratio 4:3 (Regular Computer or TV screen)";
                    rb_ratio32.Text = "Ratio 3:2 (15 x 10 cm prints)";
                    rescale_chb.Text = "Rescale pictures to :";
                    filelist_ratio32.Text = "";
                    filelist_ratio169.Text = "";
                    filelist_ratio43.Text = "";
                    ratio169.Text = "Ratio 16:9 (WideScreen):";
                    ratio32.Text = "Ratio 3:2 (15 x 10 cm prints) :";
                    ratio43.Text = "Ratio 4:3 (PC or TV screen) :";
                break;

                case "sk":
                break;

            }
        }

        // remove the tab switches
        private void tryoutversion()
        {
            // Disposing the three tab buttons takes them off the form, so only the starting layout
            // is reachable; later code still reads tab_rotate.Checked and tab_resize.Checked on
            // these disposed objects.
            tab_rotate.Dispose();
            tab_resize.Dispose();
            tab_rename.Dispose();
        }

        // start appearance
        private void showup()
        {
            // Opacity climbs from wherever it is; when called after a dialog or a save run it
            // starts from the dimmed level near 0.8 and finishes in a few ticks.
            showtheform.Interval = 10;
            showtheform.Enabled = true;
            showtheform.Start();
            showtheform.Tick += new EventHandler(showtheform_Tick);
        }
        // start appearance
        private void showtheform_Tick(object sender, EventArgs e)
        {
            // The 0.99 test leaves room for rounding in the 0.03 steps; a step past 1.0 is clamped
            // to 1.0 by Form.Opacity.
            if (Opacity < 0.99)
            {
                Opacity = Opacity + 0.03;
            }
            else
            {
                showtheform.Stop();
                showtheform.Enabled = false;
                // Detaching the handler keeps the next showup call from adding a second copy that
                // would step the opacity twice per tick.
                showtheform.Tick -= new EventHandler(showtheform_Tick);
            }
        }
        // fade out instead of closing at once
        void exifonpicture_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is held back for the fade; Application.Exit at the
            // end of leave_Tick raises FormClosing with a different reason, so it is not cancelled
            // again and the loop ends.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                goaway();
            }
        }
        // exit appearance
        private void goaway()
        {
            // A 1 ms interval; each tick takes 0.03 off Opacity, so a full fade is about 34 ticks.
            leave.Interval = 1;
            showtheform.Stop(); // a fade-in still running would cancel the fade-out
            leave.Enabled = true;
            leave.Start();
            leave.Tick += new EventHandler(leave_Tick);
        }
        // exit appearance
        void leave_Tick(object sender, EventArgs e)
        {
            // Fading from 1.0 in 0.03 steps passes below the 0.01 threshold after about 34 ticks,
            // then the else branch ends the program.
            if (Opacity > 0.01)
            {
                Opacity = Opacity - 0.03;
            }
            else
            {
                // Form.ActiveForm is the application's focused form and is null when the
                // application has no focus, hence the check before disposing.
                if (Form.ActiveForm != null)
                {
                    Form.ActiveForm.Dispose();
                }
                leave.Stop();
                leave.Enabled = false;

                Application.Exit();
            }

        }


        // change the license labels into transparent panel labels
        // while previewing
        private void makelabelstransparent(bool labels) {

            // Preview: each visible value label is copied onto picturepanel and the original
            // hidden, so the copies sit inside the panel over the picture.
            if (labels) { // transforms
                Control tmp_l;
                foreach (Control c in this.Controls)
                {
                    // The loop walks the form's own controls, and among them only the fourteen
                    // value labels have '_l' in their names.
                    if (c.Name.Contains("_l") && c.Visible) // every label
                    {
                        tmp_l = new Label();
                        tmp_l.Size = c.Size;
                        // The copy's parent is picturepanel, so its place is made relative to the
                        // panel by subtracting the panel's position and one more pixel; a label at
                        // (30, 121) over a panel at (12, 12) lands at (17, 108).
                        tmp_l.Location = new Point(
                            c.Location.X - picturepanel.Location.X - 1,
                            c.Location.Y - picturepanel.Location.Y - 1);
                        tmp_l.Text = c.Text;
                        tmp_l.ForeColor = c.ForeColor;
                        tmp_l.Font = c.Font;
                        c.Visible = false;
                        picturepanel.Controls.Add(tmp_l);
                    }
                }
            }
            else {  // clears while editing
                // The label copies are disposed. This removes the glass bars as well; the block
                // below adds them again when rescaling is on.
                for (int i = picturepanel.Controls.Count - 1; i >= 0; i--)
                {
                    // Walking backwards keeps the indexes valid, since disposing a child control
                    // also takes it out of the collection.
                    if (picturepanel.Controls[i] is Label) picturepanel.Controls[i].Dispose();
                }
                // Clear then takes off the remaining children, such as the bar panels, without
                // disposing them.
                picturepanel.Controls.Clear();
                // The originals were hidden when the copies were made; setlabelsvisibility shows
                // the ticked ones again.
                setlabelsvisibility();
            }

            // resizing can only bee seen while editing
            if (rescale_chb.Checked) {
                // Adding moves scalepanel1 and scalepanel2 from the form into picturepanel, so
                // their locations count from the panel's corner and they lie over the picture.
                picturepanel.Controls.Add(scalepanel1); // glassy bars
                picturepanel.Controls.Add(scalepanel2);
            }
            else {
                // Remove does nothing when the bars are not children of the panel.
                picturepanel.Controls.Remove(scalepanel1);
                picturepanel.Controls.Remove(scalepanel2);
            }
        }

        // an universal checkbox change
        private void anycheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Relies on each checkbox name matching its label's name except for the ending:
            // 'iso_checkBox' becomes 'iso_l', which is looked up among the form's controls by
            // name. deselectall and textBox_TextChanged reach this handler too.
            CheckBox c = ((CheckBox)sender);
            Controls[c.Name.Replace("checkBox", "l")].Visible = c.Checked;
        }
        // change if the user wants to scan subfolders while searching
        private void allsubfld_CheckedChanged(object sender, EventArgs e)
        {
            if (allsubfld.Checked)
            {
                alldir = System.IO.SearchOption.AllDirectories;
            }
            else
            {
                alldir = System.IO.SearchOption.TopDirectoryOnly;
            }
        }
        // the picture files search
        private void button1_Click(object sender, EventArgs e)
        {
            // forecolor flips on every file, so the info label blinks red and white while sorting
            // runs.
            bool forecolor = true;
            sorting = false;

            OpenFileDialog openfileDialog1 = new OpenFileDialog();
            openfileDialog1.Multiselect = true;
            // Two filter choices, jpg and tiff; the folder search below looks for '*.jpg' only.
            openfileDialog1.Filter = "jpg files (*.jpg)| *.jpg; *.JPG | tiff files (*.tiff)| *.tiff; *.TIFF";

            if (openfileDialog1.ShowDialog() == DialogResult.OK)
            {
                // All six lists are emptied once the user has picked files, so each run starts
                // from empty lists and zeroed counters.
                filelist_h.Items.Clear();
                filelist_v.Items.Clear();
                filelist_ratio32.Items.Clear();
                filelist_ratio43.Items.Clear();
                filelist_ratio169.Items.Clear();
                filelist_rename.Items.Clear();
                // The loop has no pause between steps, so the form drops at once to just under 0.8
                // opacity while the files are read; showup below fades it back.
                while (Opacity > 0.8)
                {
                    Opacity = Opacity - 0.03;
                }

                ratio169_count = ratio43_count = ratio32_count = v_count = h_count = 0;
                current = 0;
                // all is the total shown as 'n of all'; sortimages raises current by one per file.
                all = openfileDialog1.FileNames.Length;

                string[] FileNames = openfileDialog1.FileNames;
                info.Visible = true;
                for (int i = 0; i < all; i++)
                {
                    if (forecolor){
                        info.ForeColor = Color.Red;
                        forecolor = false;
                    }else{
                        info.ForeColor = Color.White;
                        forecolor = true;
                    }

                    // Files are read one by one on the UI thread; the Refresh calls inside
                    // sortimages are what keep the counters drawn during the loop.
                    sortimages(FileNames[i]);
                }
            }
            // These lines also run when the dialog is cancelled; showup then starts from the
            // current opacity and ends after few ticks.
            info.Visible = false;
            showup();
        }

        // the picture directory search
        private void button2_Click(object sender, EventArgs e)
        {
            bool forecolor = true;
            sorting = false;

            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                filelist_h.Items.Clear();
                filelist_v.Items.Clear();
                filelist_ratio32.Items.Clear();
                filelist_ratio43.Items.Clear();
                filelist_ratio169.Items.Clear();
                filelist_rename.Items.Clear();
                while (Opacity > 0.8)
                {
                    Opacity = Opacity - 0.03;
                }
                // The folder is searched for '*.jpg' in the top folder alone or in every
                // subfolder, as alldir says; the count and the file array come from two separate
                // GetFiles calls with the same arguments.
                DirectoryInfo di = new DirectoryInfo(folderBrowserDialog1.SelectedPath);

                ratio169_count = ratio43_count = ratio32_count = v_count = h_count = 0;
                current = 0;
                all = di.GetFiles("*.jpg", alldir).Length;

                FileInfo[] fi = di.GetFiles("*.jpg", alldir);
                info.Visible = true;
                for (int i = 0; i < all; i++)
                {
                    if (forecolor)
                    {
                        info.ForeColor = Color.Red;
                        forecolor = false;
                    }
                    else
                    {
                        info.ForeColor = Color.White;
                        forecolor = true;
                    }
                    sortimages(fi[i].FullName);
                }
            }
            info.Visible = false;
            showup();
        }


        // picture description reader
        private void sortimages(string name)
        {
            // current is raised first, so the first file shows as 1; PadLeft pads it to the width
            // of the total, so file 7 of 120 shows as '  7 of 120' and the text does not shift.
            current++;
            info.Text = String.Format("Sorting pictures: {0} of {1}", current.ToString().PadLeft(all.ToString().Length, ' '), all);
            info.Refresh();

            // FromFile keeps the file open until image.Dispose at the end; a file that cannot be
            // read throws here, and with no catch in the callers, the loop stops.
            System.Drawing.Image image = System.Drawing.Image.FromFile(name);
            
            // Reset for each file, so a file without the tag does not inherit the previous file's
            // value.
            orientation = 0;
            PropertyItem[] propItems = image.PropertyItems;
            foreach (PropertyItem pp in propItems) {
                // Tag 274 is the EXIF orientation. Values 1 to 4 keep the stored width and height,
                // and 5 to 8 swap them. The tests below rely on this split at 5. A file without
                // the tag keeps orientation 0 and counts as unrotated.
                if (pp.Id == 274) { // orientation
                    // The first two bytes of the tag value are read as a 16-bit integer;
                    // GetPropertyItem fetches the same item that pp already holds.
                    orientation = BitConverter.ToInt16(image.GetPropertyItem(274).Value, 0);
                }
            }

            // Every file goes into the rename list as its bare path, whatever its shape.
            filelist_rename.Items.Add(name);

            // Landscape in stored pixels and not turned a quarter by the tag. Entries read ratio,
            // colon, digit, colon, path, with the ratio padded to three characters, e.g. '32
            // :1:C:\p\a.jpg'; for a one-digit orientation the digit sits at index 4 and the path
            // starts at 6, which the selection, rotate and save code rely on.
            if ((image.Width > image.Height) && (orientation<5))  // picture is horizontal
            {
                // Integer division tolerates a few odd pixels. 3000x2000 gives 1000 == 1000 and
                // matches. 4000x3000 gives 1333 vs 1500 here, so it falls through to the 4:3 test,
                // where 1000 == 1000. A picture that fits no ratio lands in no ratio list, and in
                // the h/v list under the nearest ratio, so it can still be previewed and saved.
                if ((image.Width / 3) == (image.Height / 2))    // 3:2 (15 x  10cm print)
                {
                    // Ratio-list entries look like '(h1):path', with the direction letter at index
                    // 1, the digit at index 2 and the path from index 5.
                    filelist_ratio32.Items.Add(String.Format("(h{0}):{1}", orientation, name));
                    ratio32_count++;
                    ratio32.Text = String.Format("Ratio 3:2 (15 x 10 cm prints): {0}", ratio32_count);
                    ratio32.Refresh();
                    filelist_h.Items.Add(String.Format("32 :{0}:{1}", orientation, name));
                }
                else if ((image.Width / 4) == (image.Height / 3)) // 4:3 (PC or TV)
                {
                    filelist_ratio43.Items.Add(String.Format("(h{0}):{1}", orientation, name));
                    ratio43_count++;
                    ratio43.Text = String.Format("Ratio 4:3 (PC or TV screen): {0}", ratio43_count);
                    ratio43.Refresh();
                    filelist_h.Items.Add(String.Format("43 :{0}:{1}", orientation, name));
                }
                else if ((image.Width / 16) == (image.Height / 9)) // 16:9 WideScreen
                {
                    filelist_ratio169.Items.Add(String.Format("(h{0}):{1}", orientation, name));
                    ratio169_count++;
                    ratio169.Text = String.Format("Ratio 16:9 (WideScreen): {0}", ratio169_count);
                    ratio169.Refresh();
                    filelist_h.Items.Add(String.Format("169:{0}:{1}", orientation, name));
                }
                else
                {
                    // No exact match: the entry still gets a ratio from nearestratio, long side
                    // first, but no ratio list or ratio counter changes.
                    filelist_h.Items.Add(String.Format("{0}:{1}:{2}", nearestratio(image.Width, image.Height), orientation, name));
                }
                h_count++;
                h_info.Text = String.Format("Horizontal images: {0}", h_count);
                h_info.Refresh();
            }
            else // VERTICAL photography
            {
                // Reached for portrait pixels, for square ones, and for any picture tagged 5 to 8,
                // whose sides are swapped when shown.
                if (orientation<5) // non-rotated
                {
                    // Stored portrait, so the factors are swapped: 2000 x 3000 gives 2000 / 2 =
                    // 1000 and 3000 / 3 = 1000, a 3:2 portrait.
                    if ((image.Width / 2) == (image.Height / 3)) // 3:2 (15 x 10cm print)
                    {
                        filelist_ratio32.Items.Add(String.Format("(v{0}):{1}", orientation, name));
                        ratio32_count++;
                        ratio32.Text = String.Format("Ratio 3:2 (15 x 10 cm prints): {0}", ratio32_count);
                        ratio32.Refresh();
                        filelist_v.Items.Add(String.Format("32 :{0}:{1}", orientation, name));
                    }
                    else if ((image.Width / 3) == (image.Height / 4)) // 4:3 (PC or TV)
                    {
                        filelist_ratio43.Items.Add(String.Format("(v{0}):{1}", orientation, name));
                        ratio43_count++;
                        ratio43.Text = String.Format("Ratio 4:3 (PC or TV screen): {0}", ratio43_count);
                        ratio43.Refresh();
                        filelist_v.Items.Add(String.Format("43 :{0}:{1}", orientation, name));
                    }
                    else if ((image.Width / 9) == (image.Height / 16)) // 16:9 WideScreen
                    {
                        filelist_ratio169.Items.Add(String.Format("(v{0}):{1}", orientation, name));
                        ratio169_count++;
                        ratio169.Text = String.Format("Ratio 16:9 (WideScreen): {0}", ratio169_count);
                        ratio169.Refresh();
                        filelist_v.Items.Add(String.Format("169:{0}:{1}", orientation, name));
                    }
                    else
                    {
                        // Height is the long side here, so it is passed first.
                        filelist_v.Items.Add(String.Format("{0}:{1}:{2}", nearestratio(image.Height, image.Width), orientation, name));
                    }
                }
                else {
                    // Tag 5 to 8: the stored pixels are tested with the landscape factors, since
                    // the quarter turn happens only when shown; 3000 x 2000 stored with tag 6
                    // counts as a 3:2 portrait.
                    if ((image.Width / 3) == (image.Height / 2)) // 3:2 (15 x 10cm print)
                    {
                        filelist_ratio32.Items.Add(String.Format("(v{0}):{1}", orientation, name));
                        ratio32_count++;
                        ratio32.Text = String.Format("Ratio 3:2 (15 x 10 cm prints): {0}", ratio32_count);
                        ratio32.Refresh();
                        filelist_v.Items.Add(String.Format("32 :{0}:{1}", orientation, name));
                    }
                    else if ((image.Width / 4) == (image.Height / 3)) // 4:3 (PC or TV)
                    {
                        filelist_ratio43.Items.Add(String.Format("(v{0}):{1}", orientation, name));
                        ratio43_count++;
                        ratio43.Text = String.Format("Ratio 4:3 (PC or TV screen): {0}", ratio43_count);
                        ratio43.Refresh();
                        filelist_v.Items.Add(String.Format("43 :{0}:{1}", orientation, name));
                    }
                    else if ((image.Width / 16) == (image.Height / 9)) // 16:9 WideScreen
                    {
                        filelist_ratio169.Items.Add(String.Format("(v{0}):{1}", orientation, name));
                        ratio169_count++;
                        ratio169.Text = String.Format("Ratio 16:9 (WideScreen): {0}", ratio169_count);
                        ratio169.Refresh();
                        filelist_v.Items.Add(String.Format("169:{0}:{1}", orientation, name));
                    }
                    else
                    {
                        // Stored width and height are passed in that order, as in the landscape
                        // branch.
                        filelist_v.Items.Add(String.Format("{0}:{1}:{2}", nearestratio(image.Width, image.Height), orientation, name));
                    }
                }
                

                v_count++;
                v_info.Text = String.Format("Vertical images: {0}", v_count);
                v_info.Refresh();
            }
            // Releases the file so it can be opened again for preview or save.
            image.Dispose();
        }

        // the listed ratio nearest to a picture's long and short side, padded as in the h/v lists
        private string nearestratio(int longside, int shortside)
        {
            // The bounds lie halfway: 17/12 between 4:3 and 3:2, 59/36 between 3:2 and 16:9.
            if (longside * 12 < shortside * 17) return "43 ";
            // Worked example 3200 x 2000, ratio 1.6: 38400 is not below 34000, so not 4:3; 115200
            // is below 118000, so '32 '. The two-character results keep a trailing space so the
            // colon in the entry stays at index 3.
            if (longside * 36 < shortside * 59) return "32 ";
            // Anything at or past 59/36 lands here; 2000 x 1000 gives 72000, not below 59000, so
            // '169'.
            return "169";
        }

        // change the labels font
        private void button3_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current label font and offers sizes up to 24.
            FontDialog fontDialog1 = new FontDialog();

            fontDialog1.Font = cameramodel_l.Font;
            fontDialog1.MaxSize = 24;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (Control c in this.Controls)
                {
                    if (c.Name.Contains("_l"))
                    {
                        c.Font = fontDialog1.Font;
                    }
                }
                // Kept for savepicture, which scales this point size to the picture's pixels.
                font = fontDialog1.Font;
            }
        }

        // change the labels font color
        private void button4_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog1 = new ColorDialog();

            colorDialog1.AllowFullOpen = true;
            
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (Control c in this.Controls)
                {
                    if (c.Name.Contains("_l"))
                    {
                        c.ForeColor = colorDialog1.Color;
                    }
                }
                // Kept for the brush in savepicture; the labels already show the colour.
                color = colorDialog1.Color;
            }
        }


        // user selected a file for preview
        private void filelist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any new selection leaves preview mode; checking edit_rb runs makelabelstransparent
            // with false, which removes the overlay copies before the new picture is shown.
            if (preview_rb.Checked) {
                preview_rb.Checked = false;
                edit_rb.Checked = true;
            }

            ListBox mylist = (ListBox)(sender);
            // Nothing happens while sorting is set, or when the change left no entry selected, as
            // when the other list is cleared just below.
            if ((!(sorting)) && (mylist.SelectedIndex != -1))
            {
                // Remembers the picture shown so far, so it can be disposed once the new one is in
                // place.
                System.Drawing.Image shown = picturepanel.BackgroundImage;
                if (tab_rotate.Checked) {
                    // The entry '169:6:C:\p\a.jpg' from filelist_v gives currentratio 169 and
                    // setorientation '6', and the list's name gives vertical true.
                    currentratio = Convert.ToInt16(((string)mylist.SelectedItem).Substring(0, 3).Trim());
                    setorientation = ((string)mylist.SelectedItem).Substring(4, 1);
                    vertical = mylist.Name.Contains("_v");

                    // All value labels are hidden while the picture loads; setlabelsvisibility at
                    // the end shows the ticked ones at their new places.
                    foreach (Control c in this.Controls)
                    {
                        if (c.Name.Contains("_l"))
                        {
                            c.Visible = false;
                        }
                    }

                    // Setting the other list's index to -1 raises this handler again, which does
                    // nothing for -1, so only one list holds a selection; saveone and clearone
                    // rely on that.
                    if (!vertical)
                    {
                        filelist_v.SelectedIndex = -1;
                    }
                    else
                    {
                        filelist_h.SelectedIndex = -1;
                    }

                    this.Refresh();
                    // readmetadata fills the labels and turns the pixels by setorientation before
                    // the picture is shown.
                    picturepanel.BackgroundImage = readmetadata(System.Drawing.Image.FromFile(((string)mylist.SelectedItem).Substring(6)));
                }
            
                if (tab_resize.Checked)
                {
                    // The ratio comes from which list raised the event, and the other two ratio
                    // lists lose their selection.
                    if (mylist.Name.Contains("43")) {
                        currentratio = 43;
                        filelist_ratio32.SelectedIndex = -1;
                        filelist_ratio169.SelectedIndex = -1;
                    }
                    if (mylist.Name.Contains("32")) {
                        currentratio = 32;
                        filelist_ratio43.SelectedIndex = -1;
                        filelist_ratio169.SelectedIndex = -1;
                    }
                    if (mylist.Name.Contains("169")) {
                        currentratio = 169;
                        filelist_ratio43.SelectedIndex = -1;
                        filelist_ratio32.SelectedIndex = -1;
                    }

                    // The entry '(v8):C:\p\a.jpg' gives setorientation '8' and vertical true.
                    setorientation = ((string)mylist.SelectedItem).Substring(2, 1);
                    vertical = ((string)mylist.SelectedItem).Substring(1, 1) == "v";
                    this.Refresh();
                    picturepanel.BackgroundImage = readmetadata(System.Drawing.Image.FromFile(((string)mylist.SelectedItem).Substring(5)));
                }
                if (shown != picturepanel.BackgroundImage)
                {
                    // A copy of the new picture is shown, so its file is not held open, and the
                    // picture shown so far is released.
                    System.Drawing.Image loaded = picturepanel.BackgroundImage;
                    picturepanel.BackgroundImage = new Bitmap(loaded);
                    loaded.Dispose();
                    if (shown != null) shown.Dispose();
                }

                // resize sets the panel for the parsed ratio and direction, then the labels take
                // the positions saved for that same layout.
                resize(vertical);
                setlabelslocations(vertical, false);
                setlabelsvisibility();  // set license label visibility

                
            }
        }

        // hide some license labels by user prefs
        private void setlabelsvisibility() {
            // Only the rotate layout shows the value labels; otherwise they are left as they are.
            if (tab_rotate.Checked) {
                cameramake_l.Visible = cameramake_checkBox.Checked;
                cameramodel_l.Visible = cameramodel_checkBox.Checked;
                resolution_l.Visible = resolution_checkBox.Checked;
                date_l.Visible = date_checkBox.Checked;
                time_l.Visible = time_checkBox.Checked;
                iso_l.Visible = iso_checkBox.Checked;
                flash_l.Visible = flash_checkBox.Checked;
                aperture_l.Visible = aperture_checkBox.Checked;
                exposuretime_l.Visible = exposuretime_checkBox.Checked;
                text_l.Visible = text_checkBox.Checked;
                exposureprogram_l.Visible = exposureprogram_checkBox.Checked;
                meteringmode_l.Visible = meteringmode_checkBox.Checked;
                orientation_l.Visible = orientation_checkBox.Checked;
                flenght_l.Visible = flenght_checkBox.Checked;

                this.Refresh();
            }
        }

        // setsize
        private void resize(bool tovertical)
        {
            // remove glass bars...
            if (rescale_chb.Checked)
            {
                picturepanel.Controls.Remove(scalepanel1);
                picturepanel.Controls.Remove(scalepanel2);
            }

            if (tovertical)
            {
                // Portrait panels are 450 high and centred across a 600-wide area starting at X
                // 12: 4:3 is 338 wide, (600 - 338) / 2 = 131, giving X 143.
                switch (currentratio)
                {
                    case 43:
                        // Hidden while location and size change, then shown again once.
                        picturepanel.Visible = false;
                        picturepanel.Location = new System.Drawing.Point(143, 12);
                        picturepanel.Size = ratiosize_v[0];
                        picturepanel.Visible = true;
                        break;

                    case 32:
                        picturepanel.Visible = false;
                        picturepanel.Location = new System.Drawing.Point(152, 12);
                        picturepanel.Size = ratiosize_v[1];
                        picturepanel.Visible = true;
                        break;

                    case 169:
                        picturepanel.Visible = false;
                        picturepanel.Location = new System.Drawing.Point(185, 12);
                        picturepanel.Size = ratiosize_v[2];
                        picturepanel.Visible = true;
                        break;
                }
            }
            else // horizontal
            {
                // Landscape panels are 600 wide and centred in a 450-high area starting at Y 12:
                // 16:9 is 338 high, (450 - 338) / 2 = 56, giving Y 68.
                switch (currentratio)
                {
                    case 43:
                        picturepanel.Visible = false;
                        picturepanel.Location = new System.Drawing.Point(12, 12);
                        picturepanel.Size = ratiosize_h[0];
                        picturepanel.Visible = true;
                        break;

                    case 32:
                        picturepanel.Visible = false;
                        picturepanel.Location = new System.Drawing.Point(12, 37);
                        picturepanel.Size = ratiosize_h[1];
                        picturepanel.Visible = true;
                        break;

                    case 169:
                        picturepanel.Visible = false;
                        picturepanel.Location = new System.Drawing.Point(12, 68);
                        picturepanel.Size = ratiosize_h[2];
                        picturepanel.Visible = true;
                        break;
                }
            }

            // ... and back
            if (rescale_chb.Checked)
            {
                picturepanel.Controls.Add(scalepanel1);
                picturepanel.Controls.Add(scalepanel2);
            }

            picturepanel.Refresh();
        }

        // Setting proper labels coordinates
        private void setlabelslocations(bool v, bool write)
        {
            // A fresh array on each call; on the first call all three landscape fields take this
            // same array, and later stores replace one field's array at a time, leaving the others
            // as they were.
            System.Drawing.Point[] tmplocps = new System.Drawing.Point[14];
            
            if (write)
            {
                //remembering coordinates by ratio
                tmplocps[0] = cameramake_l.Location;
                tmplocps[1] = cameramodel_l.Location;
                tmplocps[2] = resolution_l.Location;
                tmplocps[3] = date_l.Location;
                tmplocps[4] = time_l.Location;
                tmplocps[5] = iso_l.Location;
                tmplocps[6] = flash_l.Location;
                tmplocps[7] = aperture_l.Location;
                tmplocps[8] = exposuretime_l.Location;
                tmplocps[9] = text_l.Location;
                tmplocps[10] = exposureprogram_l.Location;
                tmplocps[11] = meteringmode_l.Location;
                tmplocps[12] = orientation_l.Location;
                tmplocps[13] = flenght_l.Location;

                // First call, from the constructor: the starting label positions become the layout
                // for every landscape shape and, shifted right, for every portrait shape.
                if (this.first)
                {
                    locations_h43 = tmplocps;
                    locations_h32 = tmplocps;
                    locations_h169 = tmplocps;
                    for (int i = 0; i < tmplocps.Length; i++)
                    {
                        // +131 equals the move of the 4:3 portrait panel from X 12 to X 143; v32
                        // and v43 get equal points but keep separate arrays.
                        locations_v32[i] = locations_v43[i] = new Point(tmplocps[i].X + 131, tmplocps[i].Y);
                        locations_v169[i] = new Point(tmplocps[i].X + 163, tmplocps[i].Y);
                    }

                    // default size
                    ratiosize_h[0] = new System.Drawing.Size(600, 450);
                    // Heights follow from the width of 600: 600 * 2 / 3 = 400 for 3:2 and 600 * 9
                    // / 16 = 337.5, rounded to 338, for 16:9.
                    ratiosize_h[1] = new System.Drawing.Size(600, 400);
                    ratiosize_h[2] = new System.Drawing.Size(600, 338);

                    // Portrait widths follow from the height of 450: 450 * 3 / 4 = 337.5 rounded
                    // to 338, 450 * 2 / 3 = 300, and 450 * 9 / 16 = 253.1 rounded to 253.
                    ratiosize_v[0] = new System.Drawing.Size(338, 450);
                    ratiosize_v[1] = new System.Drawing.Size(300, 450);
                    ratiosize_v[2] = new System.Drawing.Size(253, 450);
                    first = false;

                }
                else {
                    // Later writes, from label_MouseUp, store the positions under the shape and
                    // direction on show, so each of the six layouts keeps its own label placement.
                    if (v)
                    {
                        switch (currentratio)
                        {
                            case 43:
                                locations_v43 = tmplocps;
                                break;

                            case 32:
                                locations_v32 = tmplocps;
                                break;

                            case 169:
                                locations_v169 = tmplocps;
                                break;
                        }
                    }
                    else
                    {
                        switch (currentratio)
                        {
                            case 43:
                                locations_h43 = tmplocps;
                                break;

                            case 32:
                                locations_h32 = tmplocps;
                                break;

                            case 169:
                                locations_h169 = tmplocps;
                                break;
                        }
                    }
                }
            }
            else
            {
                // setting the license labels coordinates by ratio
                if (v)
                {
                    switch (currentratio)
                    {
                        case 43:
                            tmplocps = locations_v43;
                            break;

                        case 32:
                            tmplocps = locations_v32;
                            break;

                        case 169:
                            tmplocps = locations_v169;
                            break;
                    }
                }
                else
                {
                    switch (currentratio)
                    {
                        case 43:
                            tmplocps = locations_h43;
                            break;

                        case 32:
                            tmplocps = locations_h32;
                            break;

                        case 169:
                            tmplocps = locations_h169;
                            break;
                    }
                }

                //sorted by name
                cameramake_l.Location = tmplocps[0];
                cameramodel_l.Location = tmplocps[1];
                resolution_l.Location = tmplocps[2];
                date_l.Location = tmplocps[3];
                time_l.Location = tmplocps[4];
                iso_l.Location = tmplocps[5];
                flash_l.Location = tmplocps[6];
                aperture_l.Location = tmplocps[7];
                exposuretime_l.Location = tmplocps[8];
                text_l.Location = tmplocps[9];
                exposureprogram_l.Location = tmplocps[10];
                meteringmode_l.Location = tmplocps[11];
                orientation_l.Location = tmplocps[12];
                flenght_l.Location = tmplocps[13];
            }
        }

        // displaying metadata / exif data in the license labels
        private System.Drawing.Image readmetadata(System.Drawing.Image image)
        {
            // Turns tag bytes into text for the string tags; bytes above 127 come out as '?'.
            System.Text.ASCIIEncoding ASCIIEncoding = new System.Text.ASCIIEncoding();
            string ids = "";
            // ids lists every tag number in brackets, such as '[271][272][36867]'; each test below
            // looks for a number as a substring of it.
            foreach (int propId in image.PropertyIdList)
            {
                ids += "[" + propId + "]";
            }

            // A tag that this picture lacks leaves its label empty, not with the last picture's value.
            foreach (Control c in this.Controls)
            {
                if (c.Name.Contains("_l") && (c != text_l))
                {
                    c.Text = "";
                }
            }

            // Make and model are ASCII text; Trim removes the spaces around them.
            if (ids.Contains("271")) // manufacturer
            {
                System.Drawing.Imaging.PropertyItem propItem = image.GetPropertyItem(271);
                cameramake_l.Text = ASCIIEncoding.GetString(propItem.Value).Trim();
            }

            if (ids.Contains("272")) // model
            {
                System.Drawing.Imaging.PropertyItem propItem = image.GetPropertyItem(272);
                cameramodel_l.Text = ASCIIEncoding.GetString(propItem.Value).Trim();
            }

            if (ids.Contains("36867")) // date+time
            {
                System.Drawing.Imaging.PropertyItem propItem = image.GetPropertyItem(36867);
                // The date tag holds 'YYYY:MM:DD HH:MM:SS': the first ten characters are the date,
                // and eight from index 11 are the time.
                date_l.Text = ASCIIEncoding.GetString(propItem.Value, 0, 10).Trim();
                time_l.Text = ASCIIEncoding.GetString(propItem.Value, 11, 8).Trim();
            }

            if (ids.Contains("37385")) // flash
            {
                System.Drawing.Imaging.PropertyItem propItem = image.GetPropertyItem(37385);
                short rep = BitConverter.ToInt16(propItem.Value, 0);
                // Bit 0 of the flash value tells whether it fired: 25 is odd, so 'flash on'; 16 is
                // even, so 'flash off'.
                if (rep % 2 == 0)
                {
                    flash_l.Text = "flash off";
                }
                else
                {
                    flash_l.Text = "flash on";
                }
            }

            if (ids.Contains("34855")) // ISO
            {
                System.Drawing.Imaging.PropertyItem propItem = image.GetPropertyItem(34855);
                // Only the first 16-bit value of the tag is shown, as in 'ISO 200'.
                iso_l.Text = String.Format("ISO {0}", BitConverter.ToInt16(propItem.Value, 0).ToString().Trim());
            }

            // Shown only when both the width and the height tag are present, as 'width x height'
            // from the first two bytes of each.
            if ((ids.Contains("40962")) && (ids.Contains("40963"))) // resolution
            {
                System.Drawing.Imaging.PropertyItem propItemx = image.GetPropertyItem(40962);
                System.Drawing.Imaging.PropertyItem propItemy = image.GetPropertyItem(40963);
                resolution_l.Text = String.Format("{0} x {1}", Convert.ToString(BitConverter.ToInt16(propItemx.Value, 0)).Trim(), Convert.ToString(BitConverter.ToInt16(propItemy.Value, 0)).Trim());
            }

            if (ids.Contains("37384")) // exposureProgram
            {
                System.Drawing.Imaging.PropertyItem propItem = image.GetPropertyItem(37384);
                string rep = Convert.ToString(BitConverter.ToInt16(propItem.Value, 0)).Trim();
                // The value is compared as text: a value whose digits are not found in the string
                // '01234', such as '7', becomes '0' and shows 'not defined'.
                if (!"01234".Contains(rep))
                {
                    rep = "0";
                }
                switch (rep)
                {
                    case "0":
                        exposureprogram_l.Text = "not defined";
                        break;
                    case "1":
                        exposureprogram_l.Text = "manual (M)";
                        break;
                    case "2":
                        exposureprogram_l.Text = "normal (P)";
                        break;
                    case "3":
                        exposureprogram_l.Text = "aperture (A)";
                        break;
                    case "4":
                        exposureprogram_l.Text = "shutter (S)";
                        break;
                }
            }

            if (ids.Contains("37383")) // MeteringMode
            {
                System.Drawing.Imaging.PropertyItem propItem = image.GetPropertyItem(37383);
                string rep = Convert.ToString(BitConverter.ToInt16(propItem.Value, 0)).Trim();
                if (!"0123456".Contains(rep))
                {
                    rep = "0";
                }
                switch (rep)
                {
                    case "0":
                        meteringmode_l.Text = "unknown";
                        break;
                    case "1":
                        meteringmode_l.Text = "average";
                        break;
                    case "2":
                        meteringmode_l.Text = "center weighted average";
                        break;
                    case "3":
                        meteringmode_l.Text = "spot";
                        break;
                    case "4":
                        meteringmode_l.Text = "multispot";
                        break;
                    case "5":
                        meteringmode_l.Text = "pattern";
                        break;
                    case "6":
                        meteringmode_l.Text = "partial";
                        break;
                }
            }

            // Skipped only when the file lacks tag 274 and the entry's digit is '0', that is, a
            // picture sorted without the tag and not turned since.
            if (ids.Contains("274") || (setorientation != "0")) // orientation
            {
                // The digit chosen in the list wins over the tag in the file, and stands in for a
                // missing tag, so rotations made with the rotate buttons show up here and in the
                // saved copy.
                string rep = setorientation;

                // RotateFlip changes the pixels of the image passed in, which the caller then
                // shows or saves; a digit outside 1 to 8 leaves the label empty and the pixels as
                // stored.
                switch (rep)
                {
                    case "1": // no flip
                        orientation_l.Text = "normal";
                        break;
                    case "2":
                        orientation_l.Text = "normal, fliped horizontaly";
                        image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                        break;
                    case "3":
                        orientation_l.Text = "180 degree CW";
                        image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        break;
                    case "4":
                        orientation_l.Text = "fliped verticaly";
                        image.RotateFlip(RotateFlipType.Rotate180FlipX);
                        break;
                    case "5":
                        orientation_l.Text = "270 degree CW, fliped horizontaly";
                        image.RotateFlip(RotateFlipType.Rotate90FlipX);
                        break;
                    // Cases 6 and 8 turn the stored pixels a quarter, landscape into portrait or
                    // back. 8 is what the counter-clockwise button writes and 6 what the clockwise
                    // one writes.
                    case "8":
                        orientation_l.Text = "270 degree CW";
                        image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                        break;
                    case "6":
                        orientation_l.Text = "90 degree CW";
                        image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                        break;
                    case "7":
                        orientation_l.Text = "90 degree CW, fliped horizontaly";
                        image.RotateFlip(RotateFlipType.Rotate270FlipX);
                        break;
                }
            }


            // n and d take the numerator and denominator of each EXIF rational, two 32-bit
            // integers in the tag's first eight bytes.
            int n = 0, d = 0, a = 0, r = 0;

            if (ids.Contains("33434")) // exposure time
            {
                System.Drawing.Imaging.PropertyItem propItem = image.GetPropertyItem(33434);
                n = BitConverter.ToInt32(propItem.Value, 0);
                d = BitConverter.ToInt32(propItem.Value, 4);
                a = n / d;

                // Three forms: n = 1 prints the stored fraction, as '1 / 250 sec'; n < d becomes 1
                // over d / n, so 10/2500 gives '1 / 250 sec'; otherwise the quotient is shown, so
                // 30/10 gives '3 sec'.
                if (n == 1)
                {
                    exposuretime_l.Text = String.Format("{0} / {1} sec", n, d);
                }
                else
                {
                    if (n < d)
                    {
                        double a2 = (double)d / n;
                        exposuretime_l.Text = String.Format("1 / {0} sec", a2);
                    }
                    else
                    {
                        double a2 = (double)n / d;
                        exposuretime_l.Text = String.Format("{0} sec", a2);
                    }
                }
            }

            if (ids.Contains("33437")) // aperture
            {
                System.Drawing.Imaging.PropertyItem propItem = image.GetPropertyItem(33437);
                n = BitConverter.ToInt32(propItem.Value, 0);
                d = BitConverter.ToInt32(propItem.Value, 4);
                // The whole part and the first decimal of the remainder are joined with a dot, e.g.
                // 28/10 gives a = 2, r = 8, "F 2.8", and 7/2 gives a = 3, r = 1, "F 3.5".
                a = n / d;
                r = n % d;

                aperture_l.Text = String.Format("F {0}.{1}", a, r * 10 / d);
            }

            if (ids.Contains("37386")) // focal lenght
            {
                System.Drawing.Imaging.PropertyItem propItem = image.GetPropertyItem(37386);
                n = BitConverter.ToInt32(propItem.Value, 0);
                d = BitConverter.ToInt32(propItem.Value, 4);

                double a2 = (double)n / d;
                // Divided as doubles: 185/10 gives '18.5 mm' and 50/1 gives '50 mm'.
                flenght_l.Text = String.Format("{0} mm", a2);
            }

            // The same image object comes back, now turned; the caller owns it and disposes it.
            return image;
        }

        // mouse-related labels positioning
        private void label_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag; label_MouseMove moves the label while mousedown
            // is set.
            if (e.Button == MouseButtons.Left)
            {
                mousedown = true;
            }
        }

        private void label_MouseMove(object sender, MouseEventArgs e)
        {
            Control c = ((Control)sender);
            if (mousedown)
            {
                // The cursor's screen position minus the form's left and top edges, with a further
                // 13 and 28 taken off, gives the label's place in form coordinates.
                c.Location = new Point(Cursor.Position.X - this.Left - 13, Cursor.Position.Y - this.Top - 28);

                // Each edge test keeps the label 3 pixels inside picturepanel and ends the drag:
                // with the panel at X 12, a label pulled to X 10 is set to X 15 and stops
                // following the mouse.
                if (c.Location.X < picturepanel.Location.X + 3)
                {
                    mousedown = false;
                    c.Location = new System.Drawing.Point(picturepanel.Location.X + 3, c.Location.Y);
                }
                if (c.Location.Y < picturepanel.Location.Y + 3)
                {
                    mousedown = false;
                    c.Location = new System.Drawing.Point(c.Location.X, picturepanel.Location.Y + 3);
                }

                // The right and bottom tests add the label's size, so the whole label stays inside
                // the panel.
                if (c.Location.X + c.Size.Width + 3 > picturepanel.Location.X + picturepanel.Width)
                {
                    mousedown = false;
                    c.Location = new System.Drawing.Point(picturepanel.Location.X + picturepanel.Width - c.Size.Width - 3, c.Location.Y);
                }
                if (c.Location.Y + c.Size.Height + 3 > picturepanel.Location.Y + picturepanel.Height)
                {
                    mousedown = false;
                    c.Location = new System.Drawing.Point(c.Location.X, picturepanel.Location.Y + picturepanel.Height - c.Size.Height - 3);
                }

                picturepanel.Refresh();
                c.Refresh();
            }
        }

        private void label_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mousedown = false;
            }
            // Every mouse-up on a label, left button or not, stores all fourteen positions into
            // the layout of the shape and direction on show.
            setlabelslocations(vertical, true);
        }


        // custom text used on pictures
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // Typing leaves preview mode, so the change is seen on the form labels.
            if (preview_rb.Checked) {
                preview_rb.Checked = false;
                edit_rb.Checked = true;
            }
            
            // An empty box unticks text_checkBox, whose handler hides text_l; text_l keeps its
            // last text.
            if (textBox.Text.Length < 1)
            {
                text_checkBox.Checked = false;
            }
            else
            {
                // Ticking shows text_l through anycheckBox_CheckedChanged; the text is copied
                // after that.
                text_checkBox.Checked = true;
                text_l.Text = textBox.Text;
            }
        }


        // button color appearance change
        private void button_MouseEnter(object sender, EventArgs e)
        {
            // Shared by the buttons that wire it: red while the pointer is over a button, white
            // after it leaves.
            Button button = ((Button)sender);
            button.ForeColor = System.Drawing.Color.Red;
        }
        
        private void button_MouseLeave(object sender, EventArgs e)
        {
            Button button = ((Button)sender);
            button.ForeColor = System.Drawing.Color.White;
        }


        // render pictures horizontaly or verticaly
        private void rotate_Click(object sender, EventArgs e)
        {
            // Needs a selected entry in the landscape or portrait list.
            if ((filelist_h.SelectedIndex == -1) && (filelist_v.SelectedIndex == -1)) return;

            string angle = "";
            Button b = ((Button)sender);
            // The button's name picks the new orientation code: 8 for counter-clockwise, 3 for
            // upside down, 6 for clockwise.
            if (b.Name.Contains("ccw")) { // left counter clock wise
                angle = "8";
            }
            else if (b.Name.Contains("updown")) { // up and down
                angle = "3";
            }
            else { // right clock wise
                angle = "6";
            }
            // While sorting is true, the selection changes caused by removing entries do not load
            // pictures.
            sorting = true;
            // Nothing changes until a picture has been shown, since vertical and setorientation
            // come from that selection.
            if (picturepanel.BackgroundImage != null)
            {
                if (!b.Name.Contains("updown"))
                {
                    if (vertical)
                    {
                        // A turned picture (5 to 8) goes back to orientation 1, whichever direction
                        // was pressed, and one not turned yet (0 to 4) takes the angle, both ways.
                        filelist_h.Items.Add(filelist_v.SelectedItem.ToString().Remove(4, 1).Insert(4, Convert.ToInt16(setorientation) < 5 ? angle : "1"));
                        // Removing the selected entry clears the selection; that event is ignored
                        // because sorting is set.
                        filelist_v.Items.RemoveAt(filelist_v.SelectedIndex);
                        filelist_v.SelectedIndex = -1;
                        // sorting is cleared before the moved entry is selected, so that selection
                        // loads it with its new orientation and layout.
                        sorting = false;
                        filelist_h.SelectedIndex = filelist_h.Items.Count - 1;
                    }
                    else
                    {
                        // The clockwise button turns '43 :1:C:\p\a.jpg' in filelist_h into '43
                        // :6:C:\p\a.jpg' in filelist_v; the ratio and path stay.
                        filelist_v.Items.Add(filelist_h.SelectedItem.ToString().Remove(4, 1).Insert(4, Convert.ToInt16(setorientation) < 5 ? angle : "1"));
                        filelist_h.Items.RemoveAt(filelist_h.SelectedIndex);
                        filelist_h.SelectedIndex = -1;
                        sorting = false;
                        filelist_v.SelectedIndex = filelist_v.Items.Count - 1;
                    }
                }
                else
                {   // UPDOWN renderes picture orientaion to 1 or 3  
                    string tmpstring;
                    if (vertical)
                    {
                        // An entry containing '1:' gets digit 3, any other gets 1; the entry moves
                        // to the end of the same list and is left unselected, so the picture is
                        // not reloaded here.
                        if (filelist_v.SelectedItem.ToString().Contains("1:"))
                            tmpstring = filelist_v.SelectedItem.ToString().Remove(4, 1).Insert(4, "3");
                        else
                            tmpstring = filelist_v.SelectedItem.ToString().Remove(4, 1).Insert(4, "1");

                        filelist_v.Items.RemoveAt(filelist_v.SelectedIndex);
                        filelist_v.Items.Add(tmpstring);
                        sorting = false;
                    }
                    else
                    {
                        if (filelist_h.SelectedItem.ToString().Contains("1:"))
                            tmpstring = filelist_h.SelectedItem.ToString().Remove(4, 1).Insert(4, "3");
                        else
                            tmpstring = filelist_h.SelectedItem.ToString().Remove(4, 1).Insert(4, "1");

                        filelist_h.Items.RemoveAt(filelist_h.SelectedIndex);
                        filelist_h.Items.Add(tmpstring);
                        sorting = false;
                    }
                }
            }
        }
        
        // add license and write to file
        private void savepicture(string name)
        {
            if (font == null) {
                font = cameramake_l.Font; // basic font - when the user didn't pass fontDialogue
            }

            // Drops the 'ratio:digit:' start of a landscape or portrait entry, leaving the path;
            // both callers pass entries from those two lists only.
            name = name.Substring(6);
            // Reloaded from disk so the copy has full resolution; readmetadata also refreshes the
            // label texts and turns the pixels by setorientation, which the caller must have set
            // for this entry.
            System.Drawing.Image image = readmetadata(System.Drawing.Image.FromFile(name));
            // An indexed picture, such as a grayscale JPEG, takes no Graphics, so it is drawn on
            // as a full-color copy that keeps its tags.
            if ((image.PixelFormat & PixelFormat.Indexed) != 0)
            {
                System.Drawing.Image indexed = image;
                image = new Bitmap(indexed);
                foreach (PropertyItem item in indexed.PropertyItems) image.SetPropertyItem(item);
                indexed.Dispose();
            }
            // Draws straight onto the turned picture; every string below goes into these pixels.
            System.Drawing.Graphics graph = System.Drawing.Graphics.FromImage(image);
            System.Drawing.SolidBrush sbrush = new SolidBrush(color);

            // for every license selected in the checkboxes - get the coordinates then paint it on the picture, with specified characters, font and color
            System.Drawing.Point point;    //X, Y
            point = new System.Drawing.Point();
            // The label font's size, taken as points, is turned into pixels by dividing by 0.75
            // (96/72), then scaled from panel width to image width: 9.75 pt gives 13 px, and on a
            // 3000-wide image in a 600-wide panel, 13 * 3000 / 600 = 65 px.
            System.Drawing.Font newfont = new System.Drawing.Font(font.Name, ((float)(font.Size / (0.75) * image.Width / picturepanel.Width)), System.Drawing.GraphicsUnit.Pixel);

            // Only ticked values are drawn; each uses its label's text, just set by readmetadata
            // for this picture, and the label's current location.
            if (cameramake_checkBox.Checked)
            {
                // The label's place relative to the panel, less 3 pixels, is scaled to image
                // pixels in int arithmetic: label X 30 and panel X 12 give (30 - 12 - 3) * 3000 /
                // 600 = 75.
                point.X = (cameramake_l.Location.X - picturepanel.Location.X - 3) * (image.Width) / (picturepanel.Width); //shifts some pixels for correct position
                point.Y = (cameramake_l.Location.Y - picturepanel.Top - 3) * image.Height / picturepanel.Height;
                graph.DrawString(cameramake_l.Text, newfont, sbrush, point);
            }
            if (cameramodel_checkBox.Checked)
            {
                point.X = (cameramodel_l.Location.X - picturepanel.Location.X - 3) * image.Width / picturepanel.Width;
                point.Y = (cameramodel_l.Location.Y - picturepanel.Top - 3) * image.Height / picturepanel.Height;
                graph.DrawString(cameramodel_l.Text, newfont, sbrush, point);
            }
            if (resolution_checkBox.Checked)
            {
                point.X = (resolution_l.Location.X - picturepanel.Location.X - 3) * image.Width / picturepanel.Width;
                point.Y = (resolution_l.Location.Y - picturepanel.Top - 3) * image.Height / picturepanel.Height;
                graph.DrawString(resolution_l.Text, newfont, sbrush, point);
            }
            if (date_checkBox.Checked)
            {
                point.X = (date_l.Location.X - picturepanel.Location.X - 3) * image.Width / picturepanel.Width;
                point.Y = (date_l.Location.Y - picturepanel.Top - 3) * image.Height / picturepanel.Height;
                graph.DrawString(date_l.Text, newfont, sbrush, point);
            }
            if (time_checkBox.Checked)
            {
                point.X = (time_l.Location.X - picturepanel.Location.X - 3) * image.Width / picturepanel.Width;
                point.Y = (time_l.Location.Y - picturepanel.Top - 3) * image.Height / picturepanel.Height;
                graph.DrawString(time_l.Text, newfont, sbrush, point);
            }
            if (iso_checkBox.Checked)
            {
                point.X = (iso_l.Location.X - picturepanel.Location.X - 3) * image.Width / picturepanel.Width;
                point.Y = (iso_l.Location.Y - picturepanel.Top - 3) * image.Height / picturepanel.Height;
                graph.DrawString(iso_l.Text, newfont, sbrush, point);
            }
            if (flash_checkBox.Checked)
            {
                point.X = (flash_l.Location.X - picturepanel.Location.X - 3) * image.Width / picturepanel.Width;
                point.Y = (flash_l.Location.Y - picturepanel.Top - 3) * image.Height / picturepanel.Height;
                graph.DrawString(flash_l.Text, newfont, sbrush, point);
            }
            if (aperture_checkBox.Checked)
            {
                point.X = (aperture_l.Location.X - picturepanel.Location.X - 3) * image.Width / picturepanel.Width;
                point.Y = (aperture_l.Location.Y - picturepanel.Top - 3) * image.Height / picturepanel.Height;
                graph.DrawString(aperture_l.Text, newfont, sbrush, point);
            }
            if (exposuretime_checkBox.Checked)
            {
                point.X = (exposuretime_l.Location.X - picturepanel.Location.X - 3) * image.Width / picturepanel.Width;
                point.Y = (exposuretime_l.Location.Y - picturepanel.Top - 3) * image.Height / picturepanel.Height;
                graph.DrawString(exposuretime_l.Text, newfont, sbrush, point);
            }
            // text_l keeps the user's text, since readmetadata leaves it out when clearing labels.
            if (text_checkBox.Checked)
            {
                point.X = (text_l.Location.X - picturepanel.Location.X - 3) * image.Width / picturepanel.Width;
                point.Y = (text_l.Location.Y - picturepanel.Top - 3) * image.Height / picturepanel.Height;
                graph.DrawString(text_l.Text, newfont, sbrush, point);
            }
            if (exposureprogram_checkBox.Checked)
            {
                point.X = (exposureprogram_l.Location.X - picturepanel.Location.X - 3) * image.Width / picturepanel.Width;
                point.Y = (exposureprogram_l.Location.Y - picturepanel.Top - 3) * image.Height / picturepanel.Height;
                graph.DrawString(exposureprogram_l.Text, newfont, sbrush, point);
            }
            if (meteringmode_checkBox.Checked)
            {
                point.X = (meteringmode_l.Location.X - picturepanel.Location.X - 3) * image.Width / picturepanel.Width;
                point.Y = (meteringmode_l.Location.Y - picturepanel.Top - 3) * image.Height / picturepanel.Height;
                graph.DrawString(meteringmode_l.Text, newfont, sbrush, point);
            }
            // The pixels were already turned by readmetadata, so the tag is reset to 1 to keep
            // viewers from turning the saved copy a second time, whether or not the orientation
            // label is printed.
            if (Array.IndexOf(image.PropertyIdList, 274) != -1)
            {
                System.Drawing.Imaging.PropertyItem propItem = image.GetPropertyItem(274);
                propItem.Value[0] = 1;
                image.SetPropertyItem(propItem);
            }
            if (orientation_checkBox.Checked)
            {
                point.X = (orientation_l.Location.X - picturepanel.Location.X - 3) * image.Width / picturepanel.Width;
                point.Y = (orientation_l.Location.Y - picturepanel.Top - 3) * image.Height / picturepanel.Height;

                graph.DrawString(orientation_l.Text, newfont, sbrush, point);
            }
            if (flenght_checkBox.Checked)
            {
                point.X = (flenght_l.Location.X - picturepanel.Location.X - 3) * image.Width / picturepanel.Width;
                point.Y = (flenght_l.Location.Y - picturepanel.Top - 3) * image.Height / picturepanel.Height;
                graph.DrawString(flenght_l.Text, newfont, sbrush, point);
            }

            // The drawing objects are freed before the save; the image itself is written and freed
            // below.
            graph.Dispose();
            sbrush.Dispose();
            newfont.Dispose();

            // new file name and savepath
            /* the user is able to add a prefix txt to renamed files */
            if (prefix_text.Text.Length != 0)
            {
                // With a prefix, the copy goes beside the source as directory + prefix + base name
                // with its dot + the format text: 'C:\p\a.jpg' with 'done - ' and JPG becomes
                // 'C:\p\done - a.JPG'.
                string mpath = name.Substring(0, name.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                // The length runs from the end of the directory to just past the last dot: for
                // 'C:\p\a.jpg' it is 6 + 1 - 5 = 2 characters, 'a.'.
                string name2 = name.Substring(name.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1, name.LastIndexOf(".") + 1 - mpath.Length);
                image.Save(mpath + prefix_text.Text + name2 + comboBox1.Text, imgfmt);
            }
            else
            {
                // Without a prefix, the copy replaces the extension only. A JPG source saved as
                // JPG keeps the same base name, but the source file is still open through image at
                // this point, so the copy is made in memory and written once image is released.
                MemoryStream copy = new MemoryStream();
                image.Save(copy, imgfmt);
                image.Dispose();
                // Keeps everything up to and including the last dot and adds the format text, so
                // 'C:\p\a.jpg' becomes 'C:\p\a.JPG'.
                File.WriteAllBytes(name.Remove(name.LastIndexOf(".") + 1) + comboBox1.Text, copy.ToArray());
            }

            image.Dispose();
            // Raises the shared progress count; saveall sets current and all before its loop.
            current++;
            info.Text = String.Format("Saving pictures: {0} of {1}", current.ToString().PadLeft(all.ToString().Length, ' '), all);
            info.Refresh();
        }

        // save all files
        private void saveall_Click(object sender, EventArgs e)
        {
            // All fourteen value labels are hidden for the run; setlabelsvisibility at the end
            // shows the ticked ones again.
            foreach (Control c in this.Controls)
            {
                if (c.Name.Contains("_l"))
                {
                    c.Visible = false;
                }
            }


            // The total counts the landscape and portrait lists only; the ratio lists and the
            // rename list are not saved here.
            all = filelist_h.Items.Count + filelist_v.Items.Count;

            current = 0;
            info.ForeColor = Color.Maroon;
            info.Text = String.Format("Saving pictures: {0} of {1}", current.ToString().PadLeft(all.ToString().Length, ' '), all);
            info.Refresh();
            info.Visible = true;

            while (Opacity > 0.8)
            {
                Opacity = Opacity - 0.03;
            }

            // For each entry the shared fields are set from the entry, then the panel and labels
            // are laid out for that shape, because savepicture maps label positions through the
            // current panel size.
            for (int i = 0; i < filelist_h.Items.Count; i++)
            {
                name = filelist_h.Items[i].ToString();
                // The entry '169:1:C:\p\a.jpg' gives ratio 169 and digit '1'.
                currentratio = Convert.ToInt16(name.Substring(0, 3).Trim());
                setorientation = name.Substring(4, 1);
                resize(false);
                setlabelslocations(false, false);
                savepicture(name);
            }

            for (int i = 0; i < filelist_v.Items.Count; i++)
            {
                name = filelist_v.Items[i].ToString();
                currentratio = Convert.ToInt16(name.Substring(0, 3).Trim());
                setorientation = name.Substring(4, 1);
                resize(true);
                setlabelslocations(true, false);
                savepicture(name);
            }

            info.ForeColor = Color.RoyalBlue;
            info.Text = "Done!";
            info.Refresh();
            showup();

            // Setting -1 and then 0 raises the selection handler even when entry 0 was already
            // selected, so the first picture is loaded and laid out again after the loop changed
            // the panel.
            if (filelist_h.Items.Count != 0)
            {
                filelist_h.SelectedIndex = -1;
                filelist_h.SelectedIndex = 0;
            }
            else if (filelist_v.Items.Count != 0)
            {
                filelist_v.SelectedIndex = -1;
                filelist_v.SelectedIndex = 0;
            }
            setlabelsvisibility();
            info.Visible = false;
        }


        // save selection
        private void saveone_Click(object sender, EventArgs e)
        {
            // Only one list holds a selection at a time, so at most one of these saves runs; the
            // panel and labels already match that picture, because selecting it laid them out.
            if (filelist_h.SelectedIndex != -1)
            {
                savepicture(filelist_h.SelectedItem.ToString());
            }
            if (filelist_v.SelectedIndex != -1)
            {
                savepicture(filelist_v.SelectedItem.ToString());
            }
        }

        // clear lists
        private void clearall_Click(object sender, EventArgs e)
        {
            // Only the landscape and portrait lists are emptied; the ratio and rename lists keep
            // their entries.
            filelist_h.Items.Clear();
            filelist_v.Items.Clear();
            if (picturepanel.BackgroundImage != null)
            {
                // The picture shown is a copy made on selection, so disposing it frees only
                // memory.
                picturepanel.BackgroundImage.Dispose();
            }
            picturepanel.BackgroundImage = null;
            h_info.Text = "Horizontal images:";
            v_info.Text = "Vertical images:";

            // resetting license labels to their name by default
            foreach (Control c in this.Controls)
            {
                if (c.Name.Contains("_l"))
                {
                    // Each label's text becomes its name up to the underscore, so 'cameramake_l'
                    // shows 'cameramake'.
                    c.Text = c.Name.Remove(c.Name.IndexOf("_"));
                }
            }
        }

        // clear selected
        private void clearone_Click(object sender, EventArgs e)
        {
            if (filelist_h.SelectedIndex != -1)
            {
                filelist_h.Items.RemoveAt(filelist_h.SelectedIndex);
            }

            if (filelist_v.SelectedIndex != -1)
            {
                filelist_v.Items.RemoveAt(filelist_v.SelectedIndex);
            }
        }


        // format = displayed text = file extension
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The indexes follow the items JPG, BMP and PNG; the same text becomes the file
            // extension in savepicture.
            switch (comboBox1.SelectedIndex) {
                case 0:
                    imgfmt = ImageFormat.Jpeg;
                    break;
                case 1:
                    imgfmt = ImageFormat.Bmp;
                    break;
                case 2:
                    imgfmt = ImageFormat.Png;
                    break;
            }
        
        }

        // labels over editing region
        private void edit_rb_CheckedChanged(object sender, EventArgs e)
        {
            // Called with false, which clears the overlays and shows the form labels again.
            if (edit_rb.Checked) makelabelstransparent(preview_rb.Checked);              
        }
        // clean up the editing pannel while previewing a picture
        private void preview_rb_CheckedChanged(object sender, EventArgs e)
        {
            // Called with true, which builds the overlay copies of the labels.
            if (preview_rb.Checked) makelabelstransparent(preview_rb.Checked);              
        }

        // if the user clicks on the editing panel
        private void picturepanel_MouseDown(object sender, MouseEventArgs e)
        {
            // A click on the picture in preview mode returns to editing, which puts the form
            // labels back for dragging.
            if (preview_rb.Checked) {
                edit_rb.Checked = true;
            }
        }


        // change between the tabs
        private void tab_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton r = (RadioButton)sender;
            // The name after 'tab_' picks the layout, so 'tab_rotate' gives 'rotate'.
            switch (r.Name.Substring(4))
            {
                case "rotate":
                    // panels of tabs
                    panel_side_resize.Visible = false;
                    panel_side_rotate.Visible = true;

                    panel_bottom_resize.Visible = false;
                    panel_bottom_rename.Visible = false;
                    panel_bottom_rotate.Visible = true;
                    // list visibility
                    filelist_rename.Visible = false;

                    // picture panel visibility
                    this.Refresh();
                    picturepanel.Visible = true;

                    // Entering the rotate layout also leaves preview mode.
                    if (r.Checked) {
                        edit_rb.Checked = true;
                        preview_rb.Checked = false;
                    }
                    //set license labels visibility
                    setlabelsvisibility();
                    break;
                case "resize":
                    // panels of tabs
                    panel_side_resize.Visible = true;
                    panel_side_rotate.Visible = false;

                    panel_bottom_rotate.Visible = false;
                    panel_bottom_rename.Visible = false;
                    panel_bottom_resize.Visible = true;

                    // list visibility
                    filelist_rename.Visible = false;

                    // picture panel visibility
                    this.Refresh();
                    picturepanel.Visible = true;

                    //set license labels to invis.
                    foreach (Control c2 in this.Controls)
                    {
                        if (c2.Name.Contains("_l"))
                        {
                            c2.Visible = false;
                        }
                    }
                    break;
                case "rename":
                    // panels of tabs
                    panel_side_resize.Visible = false;
                    panel_side_rotate.Visible = false;

                    panel_bottom_rotate.Visible = false;
                    panel_bottom_rename.Visible = true;
                    panel_bottom_resize.Visible = false;

                    // list visibility
                    filelist_rename.Visible = true;

                    // picture panel visibility
                    this.Refresh();
                    picturepanel.Visible = false;

                    //set license labels to invis.
                    foreach (Control c2 in this.Controls)
                    {
                        if (c2.Name.Contains("_l"))
                        {
                            c2.Visible = false;
                        }
                    }
                    break;
            }
        }


        // TAB: RESIZE
        // text change and rescaling related

        // object allow
        private void rescale_chb_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking enables the three ratio choices; unticking takes the bars off the panel,
            // hides them and resets the choices and their colours.
            if (rescale_chb.Checked)
            {
                rb_ratio169.Enabled = true;
                rb_ratio32.Enabled = true;
                rb_ratio43.Enabled = true;
            }
            else
            { 
                rb_ratio169.Enabled = false;
                rb_ratio32.Enabled = false;
                rb_ratio43.Enabled = false;

                picturepanel.Controls.Remove(scalepanel1);
                picturepanel.Controls.Remove(scalepanel2);
                rb_ratio169.Checked = false;
                rb_ratio32.Checked = false;
                rb_ratio43.Checked = false;
                scalepanel1.Visible = false;
                scalepanel2.Visible = false;
                rb_ratio32.ForeColor = Color.White;
                rb_ratio43.ForeColor = Color.White;
                rb_ratio169.ForeColor = Color.White;
            }
        }

        // setting glassy panel to a picture
        private void rb_ratio_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton r = (RadioButton)sender;

            // All three choices go back to white, then the one raising the event turns maroon.
            rb_ratio169.ForeColor = Color.White;
            rb_ratio43.ForeColor = Color.White;
            rb_ratio32.ForeColor = Color.White;
            r.ForeColor = Color.Maroon;

            scalepanel1.Visible = false;
            scalepanel2.Visible = false;

            // Adding moves the bars into picturepanel, where their locations count from the
            // panel's corner.
            picturepanel.Controls.Add(scalepanel1);
            picturepanel.Controls.Add(scalepanel2);

            // Black at alpha 180 of 255 darkens the picture under the bars while still showing it.
            scalepanel1.BackColor = scalepanel2.BackColor = Color.FromArgb(180, Color.Black);

            // Sizes are set only for landscape; for a portrait picture the bars keep whatever size
            // and place they had.
            if (!vertical)
            {
                switch (r.Name) // for landscape
                {
                    // On a 600 x 450 panel, a 3:2 frame 600 wide is 400 high, leaving 50 rows,
                    // about 25 above and below; the bars are 26 high, at Y 0 and Y 423.
                    case "rb_ratio32":
                        scalepanel1.Size = scalepanel2.Size = new Size(596, 26);
                        scalepanel1.Location = new Point(0, 0);
                        scalepanel2.Location = new Point(0, 423);
                        break;

                    case "rb_ratio43":
                        // 4:3 fills the 4:3 panel, so nothing is set and the bars keep their last
                        // size and place.
                        break;

                    // 16:9 at 600 wide is 337.5 high, leaving about 112 rows, 56 on each side; the
                    // bars are 57 high, at Y 0 and Y 392.
                    case "rb_ratio169":
                        scalepanel1.Size = scalepanel2.Size = new Size(596, 57);
                        scalepanel1.Location = new Point(0, 0);
                        scalepanel2.Location = new Point(0, 392);
                        break;
                }
            }

            scalepanel1.Visible = true;
            scalepanel2.Visible = true;
        }

        // four buttons to move the glassy panel bars around, to crop the picture correctly
        private void move_Click(object sender, EventArgs e)
        {
            if (rescale_chb.Checked)
            {
                Control c = ((Control)sender);

                if (!vertical)
                {
                    switch (c.Name) // landscape arrows
                    {
                        // Up: the top bar loses one row and the bottom bar grows one row upward,
                        // so the clear window between them moves up one row and keeps its height.
                        case "move_up":
                            scalepanel1.Size = new Size(scalepanel1.Width, scalepanel1.Height - 1);
                            scalepanel2.Size = new Size(scalepanel2.Width, scalepanel2.Height + 1);
                            scalepanel2.Location = new System.Drawing.Point(scalepanel2.Location.X, scalepanel2.Location.Y - 1);
                            break;
                        case "move_down":
                            scalepanel1.Size = new Size(scalepanel1.Width, scalepanel1.Height + 1);
                            scalepanel2.Location = new System.Drawing.Point(scalepanel2.Location.X, scalepanel2.Location.Y + 1);
                            scalepanel2.Size = new Size(scalepanel2.Width, scalepanel2.Height - 1);
                            break;
                    }
                }
                else
                {
                    switch (c.Name) // vertical arrows
                    {
                        // Portrait: both bars shift one pixel sideways together.
                        case "move_left":
                            scalepanel1.Location = new Point(scalepanel1.Location.X - 1, scalepanel1.Location.Y);
                            scalepanel2.Location = new Point(scalepanel2.Location.X - 1, scalepanel2.Location.Y);
                            break;
                        case "move_right":
                            scalepanel1.Location = new Point(scalepanel1.Location.X + 1, scalepanel1.Location.Y);
                            scalepanel2.Location = new Point(scalepanel2.Location.X + 1, scalepanel2.Location.Y);
                            break;
                    }
                }
            }

            // disabling the options where the crop would get too far out
            if (scalepanel1.Height < 1)
            {
                // A bar at zero height or width disables the button that would push it further;
                // otherwise all four are enabled. The tests run in order, so only the first match
                // acts on a click.
                move_up.Enabled = false;
            }
            else if (scalepanel2.Height < 1)
            {
                move_down.Enabled = false;
            }
            else if (scalepanel1.Width < 1)
            {
                move_left.Enabled = false;
            }
            else if (scalepanel2.Width < 1)
            {
                move_right.Enabled = false;
            }
            else
            {
                move_down.Enabled = true;
                move_up.Enabled = true;
                move_left.Enabled = true;
                move_right.Enabled = true;
            }
        }

        // enable the 3:2 resize values
        private void resize32_chb_CheckedChanged(object sender, EventArgs e)
        {
            // The two boxes are usable only while this box is ticked; unticking empties them, and
            // through their TextChanged handlers each emptied box empties its partner.
            resize32_val1.Enabled = resize32_chb.Checked;
            resize32_val2.Enabled = resize32_chb.Checked;

            if (resize32_chb.Checked)
            {
                resize32_chb.ForeColor = Color.Maroon;
                resize32_val1.BackColor = resize32_val2.BackColor = Color.White;
            }
            else
            {
                resize32_chb.ForeColor = Color.White;
                resize32_val1.BackColor = resize32_val2.BackColor = Color.Black;
                resize32_val1.Text = resize32_val2.Text = "";
            }
        }
        // enable the 4:3 resize values
        private void resize43_chb_CheckedChanged(object sender, EventArgs e)
        {
            resize43_val1.Enabled = resize43_chb.Checked;
            resize43_val2.Enabled = resize43_chb.Checked;
            if (resize43_chb.Checked)
            {
                resize43_chb.ForeColor = Color.Maroon;
                resize43_val1.BackColor = resize43_val2.BackColor = Color.White;
            }
            else
            {
                resize43_chb.ForeColor = Color.White;
                resize43_val1.BackColor = resize43_val2.BackColor = Color.Black;
                resize43_val1.Text = resize43_val2.Text = "";
            }
        }
        // enable the 16:9 resize values
        private void resize169_chb_CheckedChanged(object sender, EventArgs e)
        {
            resize169_val1.Enabled = resize169_chb.Checked;
            resize169_val2.Enabled = resize169_chb.Checked;
            if (resize169_chb.Checked)
            {
                resize169_chb.ForeColor = Color.Maroon;
                resize169_val1.BackColor = resize169_val2.BackColor = Color.White;
            }
            else
            {
                resize169_chb.ForeColor = Color.White;
                resize169_val1.BackColor = resize169_val2.BackColor = Color.Black;
                resize169_val1.Text = resize169_val2.Text = "";
            }
        }


        // recounting value1 to value2
        private void resize32_val1_TextChanged(object sender, EventArgs e)
        {
            // val1 is the long side of 3:2; val2 is derived by dividing first, so 1000 / 3 * 2 =
            // 333 * 2 = 666.
            if (resize32_val1.Text.Length != 0)
            {
                // Every character is checked. A typed or pasted non-digit clears the whole box,
                // which fires this handler again with empty text and clears the partner box.
                if (resize32_val1.Text.All(Char.IsDigit))
                {
                    // '0' is not converted, and the partner is not rewritten while it has focus.
                    // This stops the handlers from feeding each other: typing in val1 sets val2,
                    // whose handler sees val1 focused and stops.
                    if ((resize32_val1.Text != "0") && (!resize32_val2.Focused))
                    {
                        // MaxLength 5 keeps the number at most 99999, well inside Int32.
                        resize32_val2.Text = Convert.ToString(Convert.ToInt32(resize32_val1.Text) / 3 * 2);
                    }
                }
                else
                {
                    resize32_val1.Text = "";
                }
            }
            else
            {
                resize32_val2.Text = "";
            }
        }

        // recounting value2 to value1
        private void resize32_val2_TextChanged(object sender, EventArgs e)
        {
            if (resize32_val2.Text.Length != 0)
            {
                if (resize32_val2.Text.All(Char.IsDigit))
                {
                    if ((resize32_val2.Text != "0") && (!resize32_val1.Focused))
                    {
                        // Divide first, then multiply: 400 / 2 * 3 = 600, and 401 also gives 200 *
                        // 3 = 600.
                        resize32_val1.Text = Convert.ToString(Convert.ToInt32(resize32_val2.Text) / 2 * 3);
                    }
                }
                else
                {
                    resize32_val2.Text = "";
                }
            }
            else
            {
                resize32_val1.Text = "";
            }
        }

        // recounting value1 to value2
        private void resize43_val1_TextChanged(object sender, EventArgs e)
        {
            if (resize43_val1.Text.Length != 0)
            {
                if (resize43_val1.Text.All(Char.IsDigit))
                {
                    if ((resize43_val1.Text != "0") && (!resize43_val2.Focused))
                    {
                        // For example, 1024 / 4 * 3 = 768.
                        resize43_val2.Text = Convert.ToString(Convert.ToInt32(resize43_val1.Text) / 4 * 3);
                    }
                }
                else
                {
                    resize43_val1.Text = "";
                }
            }
            else
            {
                resize43_val2.Text = "";
            }
        }

        // recounting value2 to value1
        private void resize43_val2_TextChanged(object sender, EventArgs e)
        {
            if (resize43_val2.Text.Length != 0)
            {
                if (resize43_val2.Text.All(Char.IsDigit))
                {
                    if ((resize43_val2.Text != "0") && (!resize43_val1.Focused))
                    {
                        // For example, 768 / 3 * 4 = 1024.
                        resize43_val1.Text = Convert.ToString(Convert.ToInt32(resize43_val2.Text) / 3 * 4);
                    }
                }
                else
                {
                    resize43_val2.Text = "";
                }
            }
            else
            {
                resize43_val1.Text = "";
            }
        }
        // recounting value1 to value2
        private void resize169_val1_TextChanged(object sender, EventArgs e)
        {
            if (resize169_val1.Text.Length != 0)
            {
                if (resize169_val1.Text.All(Char.IsDigit))
                {
                    if ((resize169_val1.Text != "0") && (!resize169_val2.Focused))
                    {
                        // 1920 / 16 * 9 = 1080, while 1000 gives 62 * 9 = 558.
                        resize169_val2.Text = Convert.ToString(Convert.ToInt32(resize169_val1.Text) / 16 * 9);
                    }
                }
                else
                {
                    resize169_val1.Text = "";
                }
            }
            else
            {
                resize169_val2.Text = "";
            }
        }
        // recounting value2 to value1
        private void resize169_val2_TextChanged(object sender, EventArgs e)
        {
            if (resize169_val2.Text.Length != 0)
            {
                if (resize169_val2.Text.All(Char.IsDigit))
                {
                    if ((resize169_val2.Text != "0") && (!resize169_val1.Focused))
                    {
                        // For example, 1080 / 9 * 16 = 1920.
                        resize169_val1.Text = Convert.ToString(Convert.ToInt32(resize169_val2.Text) / 9 * 16);
                    }
                }
                else
                {
                    resize169_val2.Text = "";
                }
            }
            else
            {
                resize169_val1.Text = "";
            }
        }


        // all checkboxes false
        private void deselectall_Click(object sender, EventArgs e)
        {
            // Unticks each checkbox in the bottom rotate panel; each change hides the matching
            // label through anycheckBox_CheckedChanged.
            foreach (Control c in panel_bottom_rotate.Controls)
            {
                if (c.Name.Contains("checkBox")) {
                    CheckBox cb = (CheckBox)c;
                    cb.Checked = false;
                }
            }
        }

        private void label12_Click(object sender, EventArgs e)
        {
            help h = new miniPictureManager.help();
            h.pdf.LoadFile("miniPictureManager.pdf");
            h.Show();
            // The new window's Opacity is raised in 0.03 steps in one loop, with no pause between
            // steps, until it reaches 0.99.
            while (h.Opacity < 0.99) {
                h.Opacity += 0.03;
            }
        }


        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Frees the component container when disposing, then the base form frees its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starting values set here: form Opacity 0 for the fade-in, edit_rb and tab_rotate
        /// checked, all fourteen value checkboxes ticked, info hidden, resize boxes and ratio
        /// choices disabled. The fourteen '_l' labels are children of the form, not of
        /// picturepanel, and share the three drag handlers; the five picture lists share one
        /// selection handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(exifonpicture));
            this.cameramodel_checkBox = new System.Windows.Forms.CheckBox();
            this.exposuretime_checkBox = new System.Windows.Forms.CheckBox();
            this.aperture_checkBox = new System.Windows.Forms.CheckBox();
            this.flash_checkBox = new System.Windows.Forms.CheckBox();
            this.time_checkBox = new System.Windows.Forms.CheckBox();
            this.textBox = new System.Windows.Forms.TextBox();
            this.text_checkBox = new System.Windows.Forms.CheckBox();
            this.iso_checkBox = new System.Windows.Forms.CheckBox();
            this.date_checkBox = new System.Windows.Forms.CheckBox();
            this.resolution_checkBox = new System.Windows.Forms.CheckBox();
            this.cameramake_checkBox = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.filelist_h = new System.Windows.Forms.ListBox();
            this.cameramake_l = new System.Windows.Forms.Label();
            this.resolution_l = new System.Windows.Forms.Label();
            this.date_l = new System.Windows.Forms.Label();
            this.time_l = new System.Windows.Forms.Label();
            this.iso_l = new System.Windows.Forms.Label();
            this.flash_l = new System.Windows.Forms.Label();
            this.aperture_l = new System.Windows.Forms.Label();
            this.exposuretime_l = new System.Windows.Forms.Label();
            this.text_l = new System.Windows.Forms.Label();
            this.exposureprogram_checkBox = new System.Windows.Forms.CheckBox();
            this.meteringmode_checkBox = new System.Windows.Forms.CheckBox();
            this.exposureprogram_l = new System.Windows.Forms.Label();
            this.meteringmode_l = new System.Windows.Forms.Label();
            this.orientation_checkBox = new System.Windows.Forms.CheckBox();
            this.orientation_l = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.allsubpanel = new System.Windows.Forms.Panel();
            this.allsubfld = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.filelist_v = new System.Windows.Forms.ListBox();
            this.h_info = new System.Windows.Forms.Label();
            this.v_info = new System.Windows.Forms.Label();
            this.ccw_rotate = new System.Windows.Forms.Button();
            this.cw_rotate = new System.Windows.Forms.Button();
            this.picturepanel = new System.Windows.Forms.PictureBox();
            this.cameramodel_l = new System.Windows.Forms.Label();
            this.panel_bottom_rotate = new System.Windows.Forms.Panel();
            this.prefix_text = new System.Windows.Forms.TextBox();
            this.deselectall = new System.Windows.Forms.Button();
            this.preview_rb = new System.Windows.Forms.RadioButton();
            this.edit_rb = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.clearone = new System.Windows.Forms.Button();
            this.clearall = new System.Windows.Forms.Button();
            this.saveone = new System.Windows.Forms.Button();
            this.saveall = new System.Windows.Forms.Button();
            this.updown_rotate = new System.Windows.Forms.Button();
            this.flenght_checkBox = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel_side_rotate = new System.Windows.Forms.Panel();
            this.info = new System.Windows.Forms.Label();
            this.flenght_l = new System.Windows.Forms.Label();
            this.tab_rotate = new System.Windows.Forms.RadioButton();
            this.tab_resize = new System.Windows.Forms.RadioButton();
            this.tab_rename = new System.Windows.Forms.RadioButton();
            this.panel_bottom_resize = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.resize169_val2 = new System.Windows.Forms.TextBox();
            this.resize43_val2 = new System.Windows.Forms.TextBox();
            this.resize32_val2 = new System.Windows.Forms.TextBox();
            this.resize169_val1 = new System.Windows.Forms.TextBox();
            this.resize43_val1 = new System.Windows.Forms.TextBox();
            this.resize32_val1 = new System.Windows.Forms.TextBox();
            this.resize169_chb = new System.Windows.Forms.CheckBox();
            this.resize43_chb = new System.Windows.Forms.CheckBox();
            this.resize32_chb = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.move_left = new System.Windows.Forms.Button();
            this.move_right = new System.Windows.Forms.Button();
            this.move_down = new System.Windows.Forms.Button();
            this.move_up = new System.Windows.Forms.Button();
            this.rb_ratio169 = new System.Windows.Forms.RadioButton();
            this.rb_ratio43 = new System.Windows.Forms.RadioButton();
            this.rb_ratio32 = new System.Windows.Forms.RadioButton();
            this.rescale_chb = new System.Windows.Forms.CheckBox();
            this.panel_bottom_rename = new System.Windows.Forms.Panel();
            this.panel_side_resize = new System.Windows.Forms.Panel();
            this.filelist_ratio32 = new System.Windows.Forms.ListBox();
            this.filelist_ratio169 = new System.Windows.Forms.ListBox();
            this.filelist_ratio43 = new System.Windows.Forms.ListBox();
            this.ratio169 = new System.Windows.Forms.Label();
            this.ratio32 = new System.Windows.Forms.Label();
            this.ratio43 = new System.Windows.Forms.Label();
            this.scalepanel1 = new System.Windows.Forms.Panel();
            this.scalepanel2 = new System.Windows.Forms.Panel();
            this.filelist_rename = new System.Windows.Forms.ListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.polskiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allsubpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturepanel)).BeginInit();
            this.panel_bottom_rotate.SuspendLayout();
            this.panel_side_rotate.SuspendLayout();
            this.panel_bottom_resize.SuspendLayout();
            this.panel_side_resize.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameramodel_checkBox
            // 
            this.cameramodel_checkBox.AutoSize = true;
            this.cameramodel_checkBox.Checked = true;
            this.cameramodel_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cameramodel_checkBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cameramodel_checkBox.Location = new System.Drawing.Point(16, 29);
            this.cameramodel_checkBox.Name = "cameramodel_checkBox";
            this.cameramodel_checkBox.Size = new System.Drawing.Size(94, 18);
            this.cameramodel_checkBox.TabIndex = 62;
            this.cameramodel_checkBox.Text = "Camera model";
            this.cameramodel_checkBox.UseVisualStyleBackColor = true;
            this.cameramodel_checkBox.CheckedChanged += new System.EventHandler(this.anycheckBox_CheckedChanged);
            // 
            // exposuretime_checkBox
            // 
            this.exposuretime_checkBox.AutoSize = true;
            this.exposuretime_checkBox.Checked = true;
            this.exposuretime_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.exposuretime_checkBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.exposuretime_checkBox.Location = new System.Drawing.Point(145, 53);
            this.exposuretime_checkBox.Name = "exposuretime_checkBox";
            this.exposuretime_checkBox.Size = new System.Drawing.Size(97, 18);
            this.exposuretime_checkBox.TabIndex = 58;
            this.exposuretime_checkBox.Text = "Exposure Time";
            this.exposuretime_checkBox.UseVisualStyleBackColor = true;
            this.exposuretime_checkBox.CheckedChanged += new System.EventHandler(this.anycheckBox_CheckedChanged);
            // 
            // aperture_checkBox
            // 
            this.aperture_checkBox.AutoSize = true;
            this.aperture_checkBox.Checked = true;
            this.aperture_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.aperture_checkBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.aperture_checkBox.Location = new System.Drawing.Point(146, 29);
            this.aperture_checkBox.Name = "aperture_checkBox";
            this.aperture_checkBox.Size = new System.Drawing.Size(69, 18);
            this.aperture_checkBox.TabIndex = 56;
            this.aperture_checkBox.Text = "Aperture";
            this.aperture_checkBox.UseVisualStyleBackColor = true;
            this.aperture_checkBox.CheckedChanged += new System.EventHandler(this.anycheckBox_CheckedChanged);
            // 
            // flash_checkBox
            // 
            this.flash_checkBox.AutoSize = true;
            this.flash_checkBox.Checked = true;
            this.flash_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.flash_checkBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.flash_checkBox.Location = new System.Drawing.Point(16, 174);
            this.flash_checkBox.Name = "flash_checkBox";
            this.flash_checkBox.Size = new System.Drawing.Size(52, 18);
            this.flash_checkBox.TabIndex = 54;
            this.flash_checkBox.Text = "Flash";
            this.flash_checkBox.UseVisualStyleBackColor = true;
            this.flash_checkBox.CheckedChanged += new System.EventHandler(this.anycheckBox_CheckedChanged);
            // 
            // time_checkBox
            // 
            this.time_checkBox.AutoSize = true;
            this.time_checkBox.Checked = true;
            this.time_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.time_checkBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.time_checkBox.Location = new System.Drawing.Point(16, 125);
            this.time_checkBox.Name = "time_checkBox";
            this.time_checkBox.Size = new System.Drawing.Size(109, 18);
            this.time_checkBox.TabIndex = 52;
            this.time_checkBox.Text = "Time (HH:MM:SS)";
            this.time_checkBox.UseVisualStyleBackColor = true;
            this.time_checkBox.CheckedChanged += new System.EventHandler(this.anycheckBox_CheckedChanged);
            // 
            // textBox
            // 
            this.textBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textBox.Location = new System.Drawing.Point(199, 172);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(221, 20);
            this.textBox.TabIndex = 46;
            this.textBox.Text = "type here...";
            this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // text_checkBox
            // 
            this.text_checkBox.AutoSize = true;
            this.text_checkBox.Checked = true;
            this.text_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.text_checkBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.text_checkBox.Location = new System.Drawing.Point(146, 174);
            this.text_checkBox.Name = "text_checkBox";
            this.text_checkBox.Size = new System.Drawing.Size(47, 18);
            this.text_checkBox.TabIndex = 45;
            this.text_checkBox.Text = "Text";
            this.text_checkBox.UseVisualStyleBackColor = true;
            this.text_checkBox.CheckedChanged += new System.EventHandler(this.anycheckBox_CheckedChanged);
            // 
            // iso_checkBox
            // 
            this.iso_checkBox.AutoSize = true;
            this.iso_checkBox.Checked = true;
            this.iso_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.iso_checkBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.iso_checkBox.Location = new System.Drawing.Point(16, 148);
            this.iso_checkBox.Name = "iso_checkBox";
            this.iso_checkBox.Size = new System.Drawing.Size(43, 18);
            this.iso_checkBox.TabIndex = 44;
            this.iso_checkBox.Text = "ISO";
            this.iso_checkBox.UseVisualStyleBackColor = true;
            this.iso_checkBox.CheckedChanged += new System.EventHandler(this.anycheckBox_CheckedChanged);
            // 
            // date_checkBox
            // 
            this.date_checkBox.AutoSize = true;
            this.date_checkBox.Checked = true;
            this.date_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.date_checkBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.date_checkBox.Location = new System.Drawing.Point(16, 101);
            this.date_checkBox.Name = "date_checkBox";
            this.date_checkBox.Size = new System.Drawing.Size(127, 18);
            this.date_checkBox.TabIndex = 43;
            this.date_checkBox.Text = "Date (YYYY:MM:DD)";
            this.date_checkBox.UseVisualStyleBackColor = true;
            this.date_checkBox.CheckedChanged += new System.EventHandler(this.anycheckBox_CheckedChanged);
            // 
            // resolution_checkBox
            // 
            this.resolution_checkBox.AutoSize = true;
            this.resolution_checkBox.Checked = true;
            this.resolution_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.resolution_checkBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.resolution_checkBox.Location = new System.Drawing.Point(16, 77);
            this.resolution_checkBox.Name = "resolution_checkBox";
            this.resolution_checkBox.Size = new System.Drawing.Size(76, 18);
            this.resolution_checkBox.TabIndex = 42;
            this.resolution_checkBox.Text = "Resolution";
            this.resolution_checkBox.UseVisualStyleBackColor = true;
            this.resolution_checkBox.CheckedChanged += new System.EventHandler(this.anycheckBox_CheckedChanged);
            // 
            // cameramake_checkBox
            // 
            this.cameramake_checkBox.AutoSize = true;
            this.cameramake_checkBox.Checked = true;
            this.cameramake_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cameramake_checkBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cameramake_checkBox.Location = new System.Drawing.Point(16, 53);
            this.cameramake_checkBox.Name = "cameramake_checkBox";
            this.cameramake_checkBox.Size = new System.Drawing.Size(91, 18);
            this.cameramake_checkBox.TabIndex = 41;
            this.cameramake_checkBox.Text = "Camera make";
            this.cameramake_checkBox.UseVisualStyleBackColor = true;
            this.cameramake_checkBox.CheckedChanged += new System.EventHandler(this.anycheckBox_CheckedChanged);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.button1.Location = new System.Drawing.Point(621, 38);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(81, 25);
            this.button1.TabIndex = 66;
            this.button1.Text = "open files";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // filelist_h
            // 
            this.filelist_h.BackColor = System.Drawing.Color.Black;
            this.filelist_h.Font = new System.Drawing.Font("Arial", 8.25F);
            this.filelist_h.ForeColor = System.Drawing.Color.White;
            this.filelist_h.FormattingEnabled = true;
            this.filelist_h.HorizontalScrollbar = true;
            this.filelist_h.ItemHeight = 14;
            this.filelist_h.Location = new System.Drawing.Point(3, 34);
            this.filelist_h.Name = "filelist_h";
            this.filelist_h.Size = new System.Drawing.Size(168, 284);
            this.filelist_h.TabIndex = 67;
            this.filelist_h.SelectedIndexChanged += new System.EventHandler(this.filelist_SelectedIndexChanged);
            // 
            // cameramake_l
            // 
            this.cameramake_l.AutoSize = true;
            this.cameramake_l.BackColor = System.Drawing.Color.Transparent;
            this.cameramake_l.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cameramake_l.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cameramake_l.Location = new System.Drawing.Point(30, 121);
            this.cameramake_l.Name = "cameramake_l";
            this.cameramake_l.Size = new System.Drawing.Size(96, 16);
            this.cameramake_l.TabIndex = 70;
            this.cameramake_l.Text = "Camera make";
            this.cameramake_l.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.cameramake_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.cameramake_l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // resolution_l
            // 
            this.resolution_l.AutoSize = true;
            this.resolution_l.BackColor = System.Drawing.Color.Transparent;
            this.resolution_l.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resolution_l.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resolution_l.Location = new System.Drawing.Point(30, 145);
            this.resolution_l.Name = "resolution_l";
            this.resolution_l.Size = new System.Drawing.Size(88, 16);
            this.resolution_l.TabIndex = 70;
            this.resolution_l.Text = "Resolution";
            this.resolution_l.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.resolution_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.resolution_l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // date_l
            // 
            this.date_l.AutoSize = true;
            this.date_l.BackColor = System.Drawing.Color.Transparent;
            this.date_l.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.date_l.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.date_l.Location = new System.Drawing.Point(30, 169);
            this.date_l.Name = "date_l";
            this.date_l.Size = new System.Drawing.Size(40, 16);
            this.date_l.TabIndex = 70;
            this.date_l.Text = "Date";
            this.date_l.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.date_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.date_l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // time_l
            // 
            this.time_l.AutoSize = true;
            this.time_l.BackColor = System.Drawing.Color.Transparent;
            this.time_l.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.time_l.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.time_l.Location = new System.Drawing.Point(30, 193);
            this.time_l.Name = "time_l";
            this.time_l.Size = new System.Drawing.Size(40, 16);
            this.time_l.TabIndex = 70;
            this.time_l.Text = "Time";
            this.time_l.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.time_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.time_l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // iso_l
            // 
            this.iso_l.AutoSize = true;
            this.iso_l.BackColor = System.Drawing.Color.Transparent;
            this.iso_l.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.iso_l.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iso_l.Location = new System.Drawing.Point(30, 217);
            this.iso_l.Name = "iso_l";
            this.iso_l.Size = new System.Drawing.Size(32, 16);
            this.iso_l.TabIndex = 70;
            this.iso_l.Text = "ISO";
            this.iso_l.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.iso_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.iso_l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // flash_l
            // 
            this.flash_l.AutoSize = true;
            this.flash_l.BackColor = System.Drawing.Color.Transparent;
            this.flash_l.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flash_l.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flash_l.Location = new System.Drawing.Point(30, 241);
            this.flash_l.Name = "flash_l";
            this.flash_l.Size = new System.Drawing.Size(48, 16);
            this.flash_l.TabIndex = 70;
            this.flash_l.Text = "Flash";
            this.flash_l.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.flash_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.flash_l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // aperture_l
            // 
            this.aperture_l.AutoSize = true;
            this.aperture_l.BackColor = System.Drawing.Color.Transparent;
            this.aperture_l.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.aperture_l.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aperture_l.Location = new System.Drawing.Point(30, 265);
            this.aperture_l.Name = "aperture_l";
            this.aperture_l.Size = new System.Drawing.Size(72, 16);
            this.aperture_l.TabIndex = 70;
            this.aperture_l.Text = "Aperture";
            this.aperture_l.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.aperture_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.aperture_l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // exposuretime_l
            // 
            this.exposuretime_l.AutoSize = true;
            this.exposuretime_l.BackColor = System.Drawing.Color.Transparent;
            this.exposuretime_l.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exposuretime_l.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exposuretime_l.Location = new System.Drawing.Point(30, 289);
            this.exposuretime_l.Name = "exposuretime_l";
            this.exposuretime_l.Size = new System.Drawing.Size(112, 16);
            this.exposuretime_l.TabIndex = 70;
            this.exposuretime_l.Text = "Exposure Time";
            this.exposuretime_l.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.exposuretime_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.exposuretime_l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // text_l
            // 
            this.text_l.AutoSize = true;
            this.text_l.BackColor = System.Drawing.Color.Transparent;
            this.text_l.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.text_l.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_l.Location = new System.Drawing.Point(30, 409);
            this.text_l.Name = "text_l";
            this.text_l.Size = new System.Drawing.Size(40, 16);
            this.text_l.TabIndex = 70;
            this.text_l.Text = "Text";
            this.text_l.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.text_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.text_l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // exposureprogram_checkBox
            // 
            this.exposureprogram_checkBox.AutoSize = true;
            this.exposureprogram_checkBox.Checked = true;
            this.exposureprogram_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.exposureprogram_checkBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.exposureprogram_checkBox.Location = new System.Drawing.Point(145, 77);
            this.exposureprogram_checkBox.Name = "exposureprogram_checkBox";
            this.exposureprogram_checkBox.Size = new System.Drawing.Size(115, 18);
            this.exposureprogram_checkBox.TabIndex = 44;
            this.exposureprogram_checkBox.Text = "Exposure Program";
            this.exposureprogram_checkBox.UseVisualStyleBackColor = true;
            this.exposureprogram_checkBox.CheckedChanged += new System.EventHandler(this.anycheckBox_CheckedChanged);
            // 
            // meteringmode_checkBox
            // 
            this.meteringmode_checkBox.AutoSize = true;
            this.meteringmode_checkBox.Checked = true;
            this.meteringmode_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.meteringmode_checkBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.meteringmode_checkBox.Location = new System.Drawing.Point(145, 101);
            this.meteringmode_checkBox.Name = "meteringmode_checkBox";
            this.meteringmode_checkBox.Size = new System.Drawing.Size(96, 18);
            this.meteringmode_checkBox.TabIndex = 54;
            this.meteringmode_checkBox.Text = "Metering Mode";
            this.meteringmode_checkBox.UseVisualStyleBackColor = true;
            this.meteringmode_checkBox.CheckedChanged += new System.EventHandler(this.anycheckBox_CheckedChanged);
            // 
            // exposureprogram_l
            // 
            this.exposureprogram_l.AutoSize = true;
            this.exposureprogram_l.BackColor = System.Drawing.Color.Transparent;
            this.exposureprogram_l.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exposureprogram_l.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exposureprogram_l.Location = new System.Drawing.Point(30, 313);
            this.exposureprogram_l.Name = "exposureprogram_l";
            this.exposureprogram_l.Size = new System.Drawing.Size(136, 16);
            this.exposureprogram_l.TabIndex = 70;
            this.exposureprogram_l.Text = "Exposure Program";
            this.exposureprogram_l.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.exposureprogram_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.exposureprogram_l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // meteringmode_l
            // 
            this.meteringmode_l.AutoSize = true;
            this.meteringmode_l.BackColor = System.Drawing.Color.Transparent;
            this.meteringmode_l.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.meteringmode_l.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meteringmode_l.Location = new System.Drawing.Point(30, 337);
            this.meteringmode_l.Name = "meteringmode_l";
            this.meteringmode_l.Size = new System.Drawing.Size(112, 16);
            this.meteringmode_l.TabIndex = 70;
            this.meteringmode_l.Text = "Metering Mode";
            this.meteringmode_l.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.meteringmode_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.meteringmode_l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // orientation_checkBox
            // 
            this.orientation_checkBox.AutoSize = true;
            this.orientation_checkBox.Checked = true;
            this.orientation_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.orientation_checkBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.orientation_checkBox.Location = new System.Drawing.Point(145, 125);
            this.orientation_checkBox.Name = "orientation_checkBox";
            this.orientation_checkBox.Size = new System.Drawing.Size(114, 18);
            this.orientation_checkBox.TabIndex = 54;
            this.orientation_checkBox.Text = "Picture Orientation";
            this.orientation_checkBox.UseVisualStyleBackColor = true;
            this.orientation_checkBox.CheckedChanged += new System.EventHandler(this.anycheckBox_CheckedChanged);
            // 
            // orientation_l
            // 
            this.orientation_l.AutoSize = true;
            this.orientation_l.BackColor = System.Drawing.Color.Transparent;
            this.orientation_l.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.orientation_l.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.orientation_l.Location = new System.Drawing.Point(30, 361);
            this.orientation_l.Name = "orientation_l";
            this.orientation_l.Size = new System.Drawing.Size(160, 16);
            this.orientation_l.TabIndex = 70;
            this.orientation_l.Text = "Picture Orientation";
            this.orientation_l.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.orientation_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.orientation_l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.button2.Location = new System.Drawing.Point(708, 38);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(81, 25);
            this.button2.TabIndex = 66;
            this.button2.Text = "open folder";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // allsubpanel
            // 
            this.allsubpanel.Controls.Add(this.allsubfld);
            this.allsubpanel.Location = new System.Drawing.Point(620, 67);
            this.allsubpanel.Name = "allsubpanel";
            this.allsubpanel.Size = new System.Drawing.Size(168, 22);
            this.allsubpanel.TabIndex = 71;
            // 
            // allsubfld
            // 
            this.allsubfld.AutoSize = true;
            this.allsubfld.Location = new System.Drawing.Point(20, 5);
            this.allsubfld.Name = "allsubfld";
            this.allsubfld.Size = new System.Drawing.Size(128, 18);
            this.allsubfld.TabIndex = 0;
            this.allsubfld.Text = "Include all subfolders";
            this.allsubfld.UseVisualStyleBackColor = true;
            this.allsubfld.CheckedChanged += new System.EventHandler(this.allsubfld_CheckedChanged);
            // 
            // button3
            // 
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button3.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(278, 43);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(115, 22);
            this.button3.TabIndex = 73;
            this.button3.Text = "Font Style";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(268, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 14);
            this.label1.TabIndex = 74;
            this.label1.Text = "Settings :";
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button4.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.button4.Location = new System.Drawing.Point(278, 71);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(115, 22);
            this.button4.TabIndex = 76;
            this.button4.Text = "Font Color";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // filelist_v
            // 
            this.filelist_v.BackColor = System.Drawing.Color.Black;
            this.filelist_v.Font = new System.Drawing.Font("Arial", 8.25F);
            this.filelist_v.ForeColor = System.Drawing.Color.White;
            this.filelist_v.FormattingEnabled = true;
            this.filelist_v.HorizontalScrollbar = true;
            this.filelist_v.ItemHeight = 14;
            this.filelist_v.Location = new System.Drawing.Point(3, 345);
            this.filelist_v.Name = "filelist_v";
            this.filelist_v.Size = new System.Drawing.Size(168, 284);
            this.filelist_v.TabIndex = 67;
            this.filelist_v.SelectedIndexChanged += new System.EventHandler(this.filelist_SelectedIndexChanged);
            // 
            // h_info
            // 
            this.h_info.AutoSize = true;
            this.h_info.Location = new System.Drawing.Point(3, 16);
            this.h_info.Name = "h_info";
            this.h_info.Size = new System.Drawing.Size(95, 14);
            this.h_info.TabIndex = 77;
            this.h_info.Text = "Horizontal images:";
            // 
            // v_info
            // 
            this.v_info.AutoSize = true;
            this.v_info.Location = new System.Drawing.Point(3, 326);
            this.v_info.Name = "v_info";
            this.v_info.Size = new System.Drawing.Size(84, 14);
            this.v_info.TabIndex = 77;
            this.v_info.Text = "Vertical images:";
            // 
            // ccw_rotate
            // 
            this.ccw_rotate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ccw_rotate.BackgroundImage")));
            this.ccw_rotate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ccw_rotate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ccw_rotate.Location = new System.Drawing.Point(444, 29);
            this.ccw_rotate.Name = "ccw_rotate";
            this.ccw_rotate.Size = new System.Drawing.Size(46, 46);
            this.ccw_rotate.TabIndex = 78;
            this.ccw_rotate.UseVisualStyleBackColor = true;
            this.ccw_rotate.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.ccw_rotate.Click += new System.EventHandler(this.rotate_Click);
            this.ccw_rotate.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // cw_rotate
            // 
            this.cw_rotate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cw_rotate.BackgroundImage")));
            this.cw_rotate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cw_rotate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cw_rotate.Location = new System.Drawing.Point(497, 29);
            this.cw_rotate.Name = "cw_rotate";
            this.cw_rotate.Size = new System.Drawing.Size(46, 46);
            this.cw_rotate.TabIndex = 78;
            this.cw_rotate.UseVisualStyleBackColor = true;
            this.cw_rotate.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.cw_rotate.Click += new System.EventHandler(this.rotate_Click);
            this.cw_rotate.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // picturepanel
            // 
            this.picturepanel.BackColor = System.Drawing.Color.Transparent;
            this.picturepanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picturepanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picturepanel.Location = new System.Drawing.Point(12, 35);
            this.picturepanel.Name = "picturepanel";
            this.picturepanel.Size = new System.Drawing.Size(600, 450);
            this.picturepanel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturepanel.TabIndex = 80;
            this.picturepanel.TabStop = false;
            this.picturepanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picturepanel_MouseDown);
            // 
            // cameramodel_l
            // 
            this.cameramodel_l.AutoSize = true;
            this.cameramodel_l.BackColor = System.Drawing.Color.Transparent;
            this.cameramodel_l.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cameramodel_l.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cameramodel_l.Location = new System.Drawing.Point(30, 97);
            this.cameramodel_l.Name = "cameramodel_l";
            this.cameramodel_l.Size = new System.Drawing.Size(104, 16);
            this.cameramodel_l.TabIndex = 81;
            this.cameramodel_l.Text = "Camera model";
            this.cameramodel_l.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.cameramodel_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.cameramodel_l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // panel_bottom_rotate
            // 
            this.panel_bottom_rotate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_bottom_rotate.Controls.Add(this.prefix_text);
            this.panel_bottom_rotate.Controls.Add(this.deselectall);
            this.panel_bottom_rotate.Controls.Add(this.preview_rb);
            this.panel_bottom_rotate.Controls.Add(this.edit_rb);
            this.panel_bottom_rotate.Controls.Add(this.label2);
            this.panel_bottom_rotate.Controls.Add(this.comboBox1);
            this.panel_bottom_rotate.Controls.Add(this.clearone);
            this.panel_bottom_rotate.Controls.Add(this.clearall);
            this.panel_bottom_rotate.Controls.Add(this.saveone);
            this.panel_bottom_rotate.Controls.Add(this.saveall);
            this.panel_bottom_rotate.Controls.Add(this.updown_rotate);
            this.panel_bottom_rotate.Controls.Add(this.cw_rotate);
            this.panel_bottom_rotate.Controls.Add(this.textBox);
            this.panel_bottom_rotate.Controls.Add(this.text_checkBox);
            this.panel_bottom_rotate.Controls.Add(this.iso_checkBox);
            this.panel_bottom_rotate.Controls.Add(this.exposureprogram_checkBox);
            this.panel_bottom_rotate.Controls.Add(this.time_checkBox);
            this.panel_bottom_rotate.Controls.Add(this.ccw_rotate);
            this.panel_bottom_rotate.Controls.Add(this.date_checkBox);
            this.panel_bottom_rotate.Controls.Add(this.resolution_checkBox);
            this.panel_bottom_rotate.Controls.Add(this.flash_checkBox);
            this.panel_bottom_rotate.Controls.Add(this.meteringmode_checkBox);
            this.panel_bottom_rotate.Controls.Add(this.flenght_checkBox);
            this.panel_bottom_rotate.Controls.Add(this.orientation_checkBox);
            this.panel_bottom_rotate.Controls.Add(this.cameramake_checkBox);
            this.panel_bottom_rotate.Controls.Add(this.button4);
            this.panel_bottom_rotate.Controls.Add(this.aperture_checkBox);
            this.panel_bottom_rotate.Controls.Add(this.exposuretime_checkBox);
            this.panel_bottom_rotate.Controls.Add(this.cameramodel_checkBox);
            this.panel_bottom_rotate.Controls.Add(this.label4);
            this.panel_bottom_rotate.Controls.Add(this.label5);
            this.panel_bottom_rotate.Controls.Add(this.label1);
            this.panel_bottom_rotate.Controls.Add(this.button3);
            this.panel_bottom_rotate.Location = new System.Drawing.Point(12, 516);
            this.panel_bottom_rotate.Name = "panel_bottom_rotate";
            this.panel_bottom_rotate.Size = new System.Drawing.Size(600, 200);
            this.panel_bottom_rotate.TabIndex = 82;
            // 
            // prefix_text
            // 
            this.prefix_text.Location = new System.Drawing.Point(360, 142);
            this.prefix_text.Name = "prefix_text";
            this.prefix_text.Size = new System.Drawing.Size(60, 20);
            this.prefix_text.TabIndex = 84;
            this.prefix_text.Text = "done - ";
            // 
            // deselectall
            // 
            this.deselectall.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.deselectall.Location = new System.Drawing.Point(13, 0);
            this.deselectall.Name = "deselectall";
            this.deselectall.Size = new System.Drawing.Size(75, 23);
            this.deselectall.TabIndex = 83;
            this.deselectall.Text = "Deselect All";
            this.deselectall.UseVisualStyleBackColor = true;
            this.deselectall.Click += new System.EventHandler(this.deselectall_Click);
            // 
            // preview_rb
            // 
            this.preview_rb.AutoSize = true;
            this.preview_rb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.preview_rb.Location = new System.Drawing.Point(326, 19);
            this.preview_rb.Name = "preview_rb";
            this.preview_rb.Size = new System.Drawing.Size(64, 18);
            this.preview_rb.TabIndex = 82;
            this.preview_rb.Text = "Preview";
            this.preview_rb.UseVisualStyleBackColor = true;
            this.preview_rb.CheckedChanged += new System.EventHandler(this.preview_rb_CheckedChanged);
            // 
            // edit_rb
            // 
            this.edit_rb.AutoSize = true;
            this.edit_rb.Checked = true;
            this.edit_rb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.edit_rb.Location = new System.Drawing.Point(326, 2);
            this.edit_rb.Name = "edit_rb";
            this.edit_rb.Size = new System.Drawing.Size(41, 18);
            this.edit_rb.TabIndex = 82;
            this.edit_rb.TabStop = true;
            this.edit_rb.Text = "Edit";
            this.edit_rb.UseVisualStyleBackColor = true;
            this.edit_rb.CheckedChanged += new System.EventHandler(this.edit_rb_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label2.Location = new System.Drawing.Point(268, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 14);
            this.label2.TabIndex = 81;
            this.label2.Text = "Save pictures as:";
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = System.Drawing.Color.Black;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.ForeColor = System.Drawing.Color.White;
            this.comboBox1.Items.AddRange(new object[] {
            "JPG",
            "BMP",
            "PNG"});
            this.comboBox1.Location = new System.Drawing.Point(360, 104);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox1.Size = new System.Drawing.Size(60, 24);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.TabStop = false;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // clearone
            // 
            this.clearone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.clearone.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.clearone.Location = new System.Drawing.Point(444, 85);
            this.clearone.Name = "clearone";
            this.clearone.Size = new System.Drawing.Size(149, 22);
            this.clearone.TabIndex = 79;
            this.clearone.Text = "Clear Selected";
            this.clearone.UseVisualStyleBackColor = true;
            this.clearone.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.clearone.Click += new System.EventHandler(this.clearone_Click);
            this.clearone.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // clearall
            // 
            this.clearall.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.clearall.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.clearall.Location = new System.Drawing.Point(444, 141);
            this.clearall.Name = "clearall";
            this.clearall.Size = new System.Drawing.Size(149, 22);
            this.clearall.TabIndex = 79;
            this.clearall.Text = "Clear All";
            this.clearall.UseVisualStyleBackColor = true;
            this.clearall.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.clearall.Click += new System.EventHandler(this.clearall_Click);
            this.clearall.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // saveone
            // 
            this.saveone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.saveone.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.saveone.Location = new System.Drawing.Point(444, 113);
            this.saveone.Name = "saveone";
            this.saveone.Size = new System.Drawing.Size(149, 22);
            this.saveone.TabIndex = 79;
            this.saveone.Text = "Save Selected";
            this.saveone.UseVisualStyleBackColor = true;
            this.saveone.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.saveone.Click += new System.EventHandler(this.saveone_Click);
            this.saveone.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // saveall
            // 
            this.saveall.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.saveall.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.saveall.Location = new System.Drawing.Point(444, 170);
            this.saveall.Name = "saveall";
            this.saveall.Size = new System.Drawing.Size(149, 22);
            this.saveall.TabIndex = 79;
            this.saveall.Text = "Save All";
            this.saveall.UseVisualStyleBackColor = true;
            this.saveall.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.saveall.Click += new System.EventHandler(this.saveall_Click);
            this.saveall.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // updown_rotate
            // 
            this.updown_rotate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("updown_rotate.BackgroundImage")));
            this.updown_rotate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.updown_rotate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.updown_rotate.Location = new System.Drawing.Point(547, 29);
            this.updown_rotate.Name = "updown_rotate";
            this.updown_rotate.Size = new System.Drawing.Size(46, 46);
            this.updown_rotate.TabIndex = 78;
            this.updown_rotate.UseVisualStyleBackColor = true;
            this.updown_rotate.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.updown_rotate.Click += new System.EventHandler(this.rotate_Click);
            this.updown_rotate.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            // 
            // flenght_checkBox
            // 
            this.flenght_checkBox.AutoSize = true;
            this.flenght_checkBox.Checked = true;
            this.flenght_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.flenght_checkBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.flenght_checkBox.Location = new System.Drawing.Point(145, 147);
            this.flenght_checkBox.Name = "flenght_checkBox";
            this.flenght_checkBox.Size = new System.Drawing.Size(88, 18);
            this.flenght_checkBox.TabIndex = 54;
            this.flenght_checkBox.Text = "Focal Lenght";
            this.flenght_checkBox.UseVisualStyleBackColor = true;
            this.flenght_checkBox.CheckedChanged += new System.EventHandler(this.anycheckBox_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(443, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 74;
            this.label4.Text = "Rotate :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(268, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 14);
            this.label5.TabIndex = 74;
            this.label5.Text = "Add name prefix :";
            // 
            // panel_side_rotate
            // 
            this.panel_side_rotate.Controls.Add(this.filelist_h);
            this.panel_side_rotate.Controls.Add(this.filelist_v);
            this.panel_side_rotate.Controls.Add(this.h_info);
            this.panel_side_rotate.Controls.Add(this.v_info);
            this.panel_side_rotate.Location = new System.Drawing.Point(618, 91);
            this.panel_side_rotate.Name = "panel_side_rotate";
            this.panel_side_rotate.Size = new System.Drawing.Size(176, 625);
            this.panel_side_rotate.TabIndex = 83;
            // 
            // info
            // 
            this.info.BackColor = System.Drawing.Color.Transparent;
            this.info.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.info.ForeColor = System.Drawing.Color.Red;
            this.info.Location = new System.Drawing.Point(145, 251);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(335, 27);
            this.info.TabIndex = 84;
            this.info.Text = "Sorting pictures : ";
            this.info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.info.Visible = false;
            // 
            // flenght_l
            // 
            this.flenght_l.AutoSize = true;
            this.flenght_l.BackColor = System.Drawing.Color.Transparent;
            this.flenght_l.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flenght_l.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flenght_l.Location = new System.Drawing.Point(30, 385);
            this.flenght_l.Name = "flenght_l";
            this.flenght_l.Size = new System.Drawing.Size(104, 16);
            this.flenght_l.TabIndex = 70;
            this.flenght_l.Text = "Focal Lenght";
            this.flenght_l.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            this.flenght_l.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.flenght_l.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_MouseUp);
            // 
            // tab_rotate
            // 
            this.tab_rotate.AutoSize = true;
            this.tab_rotate.Checked = true;
            this.tab_rotate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.tab_rotate.Location = new System.Drawing.Point(12, 492);
            this.tab_rotate.Name = "tab_rotate";
            this.tab_rotate.Size = new System.Drawing.Size(229, 18);
            this.tab_rotate.TabIndex = 82;
            this.tab_rotate.TabStop = true;
            this.tab_rotate.Text = "AutoRotating + Inserting Info on the Picture";
            this.tab_rotate.UseVisualStyleBackColor = true;
            this.tab_rotate.CheckedChanged += new System.EventHandler(this.tab_CheckedChanged);
            // 
            // tab_resize
            // 
            this.tab_resize.AutoSize = true;
            this.tab_resize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.tab_resize.Location = new System.Drawing.Point(247, 492);
            this.tab_resize.Name = "tab_resize";
            this.tab_resize.Size = new System.Drawing.Size(220, 18);
            this.tab_resize.TabIndex = 82;
            this.tab_resize.Text = "Resizing + Rescaling (15 x 10 cm prints!)";
            this.tab_resize.UseVisualStyleBackColor = true;
            this.tab_resize.CheckedChanged += new System.EventHandler(this.tab_CheckedChanged);
            // 
            // tab_rename
            // 
            this.tab_rename.AutoSize = true;
            this.tab_rename.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.tab_rename.Location = new System.Drawing.Point(473, 493);
            this.tab_rename.Name = "tab_rename";
            this.tab_rename.Size = new System.Drawing.Size(71, 18);
            this.tab_rename.TabIndex = 82;
            this.tab_rename.Text = "Renaming";
            this.tab_rename.UseVisualStyleBackColor = true;
            this.tab_rename.CheckedChanged += new System.EventHandler(this.tab_CheckedChanged);
            // 
            // panel_bottom_resize
            // 
            this.panel_bottom_resize.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_bottom_resize.Controls.Add(this.label3);
            this.panel_bottom_resize.Controls.Add(this.label11);
            this.panel_bottom_resize.Controls.Add(this.label9);
            this.panel_bottom_resize.Controls.Add(this.label7);
            this.panel_bottom_resize.Controls.Add(this.label10);
            this.panel_bottom_resize.Controls.Add(this.label8);
            this.panel_bottom_resize.Controls.Add(this.label6);
            this.panel_bottom_resize.Controls.Add(this.resize169_val2);
            this.panel_bottom_resize.Controls.Add(this.resize43_val2);
            this.panel_bottom_resize.Controls.Add(this.resize32_val2);
            this.panel_bottom_resize.Controls.Add(this.resize169_val1);
            this.panel_bottom_resize.Controls.Add(this.resize43_val1);
            this.panel_bottom_resize.Controls.Add(this.resize32_val1);
            this.panel_bottom_resize.Controls.Add(this.resize169_chb);
            this.panel_bottom_resize.Controls.Add(this.resize43_chb);
            this.panel_bottom_resize.Controls.Add(this.resize32_chb);
            this.panel_bottom_resize.Controls.Add(this.panel1);
            this.panel_bottom_resize.Controls.Add(this.move_left);
            this.panel_bottom_resize.Controls.Add(this.move_right);
            this.panel_bottom_resize.Controls.Add(this.move_down);
            this.panel_bottom_resize.Controls.Add(this.move_up);
            this.panel_bottom_resize.Controls.Add(this.rb_ratio169);
            this.panel_bottom_resize.Controls.Add(this.rb_ratio43);
            this.panel_bottom_resize.Controls.Add(this.rb_ratio32);
            this.panel_bottom_resize.Controls.Add(this.rescale_chb);
            this.panel_bottom_resize.Location = new System.Drawing.Point(12, 516);
            this.panel_bottom_resize.Name = "panel_bottom_resize";
            this.panel_bottom_resize.Size = new System.Drawing.Size(600, 200);
            this.panel_bottom_resize.TabIndex = 85;
            this.panel_bottom_resize.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(311, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "Resize pictures :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(566, 116);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 14);
            this.label11.TabIndex = 7;
            this.label11.Text = "px";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(566, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 14);
            this.label9.TabIndex = 7;
            this.label9.Text = "px";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(566, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 14);
            this.label7.TabIndex = 7;
            this.label7.Text = "px";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(482, 116);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 14);
            this.label10.TabIndex = 7;
            this.label10.Text = "px by";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(482, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 14);
            this.label8.TabIndex = 7;
            this.label8.Text = "px by";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(482, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 14);
            this.label6.TabIndex = 7;
            this.label6.Text = "px by";
            // 
            // resize169_val2
            // 
            this.resize169_val2.BackColor = System.Drawing.Color.Black;
            this.resize169_val2.Enabled = false;
            this.resize169_val2.ForeColor = System.Drawing.Color.Black;
            this.resize169_val2.Location = new System.Drawing.Point(522, 113);
            this.resize169_val2.MaxLength = 5;
            this.resize169_val2.Name = "resize169_val2";
            this.resize169_val2.Size = new System.Drawing.Size(38, 20);
            this.resize169_val2.TabIndex = 6;
            this.resize169_val2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.resize169_val2.TextChanged += new System.EventHandler(this.resize169_val2_TextChanged);
            // 
            // resize43_val2
            // 
            this.resize43_val2.BackColor = System.Drawing.Color.Black;
            this.resize43_val2.Enabled = false;
            this.resize43_val2.ForeColor = System.Drawing.Color.Black;
            this.resize43_val2.Location = new System.Drawing.Point(522, 84);
            this.resize43_val2.MaxLength = 5;
            this.resize43_val2.Name = "resize43_val2";
            this.resize43_val2.Size = new System.Drawing.Size(38, 20);
            this.resize43_val2.TabIndex = 6;
            this.resize43_val2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.resize43_val2.TextChanged += new System.EventHandler(this.resize43_val2_TextChanged);
            // 
            // resize32_val2
            // 
            this.resize32_val2.BackColor = System.Drawing.Color.Black;
            this.resize32_val2.Enabled = false;
            this.resize32_val2.ForeColor = System.Drawing.Color.Black;
            this.resize32_val2.Location = new System.Drawing.Point(522, 55);
            this.resize32_val2.MaxLength = 5;
            this.resize32_val2.Name = "resize32_val2";
            this.resize32_val2.Size = new System.Drawing.Size(38, 20);
            this.resize32_val2.TabIndex = 6;
            this.resize32_val2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.resize32_val2.TextChanged += new System.EventHandler(this.resize32_val2_TextChanged);
            // 
            // resize169_val1
            // 
            this.resize169_val1.BackColor = System.Drawing.Color.Black;
            this.resize169_val1.Enabled = false;
            this.resize169_val1.ForeColor = System.Drawing.Color.Black;
            this.resize169_val1.Location = new System.Drawing.Point(438, 113);
            this.resize169_val1.MaxLength = 5;
            this.resize169_val1.Name = "resize169_val1";
            this.resize169_val1.Size = new System.Drawing.Size(38, 20);
            this.resize169_val1.TabIndex = 6;
            this.resize169_val1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.resize169_val1.TextChanged += new System.EventHandler(this.resize169_val1_TextChanged);
            // 
            // resize43_val1
            // 
            this.resize43_val1.BackColor = System.Drawing.Color.Black;
            this.resize43_val1.Enabled = false;
            this.resize43_val1.ForeColor = System.Drawing.Color.Black;
            this.resize43_val1.Location = new System.Drawing.Point(438, 84);
            this.resize43_val1.MaxLength = 5;
            this.resize43_val1.Name = "resize43_val1";
            this.resize43_val1.Size = new System.Drawing.Size(38, 20);
            this.resize43_val1.TabIndex = 6;
            this.resize43_val1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.resize43_val1.TextChanged += new System.EventHandler(this.resize43_val1_TextChanged);
            // 
            // resize32_val1
            // 
            this.resize32_val1.BackColor = System.Drawing.Color.Black;
            this.resize32_val1.Enabled = false;
            this.resize32_val1.ForeColor = System.Drawing.Color.Black;
            this.resize32_val1.Location = new System.Drawing.Point(438, 55);
            this.resize32_val1.MaxLength = 5;
            this.resize32_val1.Name = "resize32_val1";
            this.resize32_val1.Size = new System.Drawing.Size(38, 20);
            this.resize32_val1.TabIndex = 6;
            this.resize32_val1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.resize32_val1.TextChanged += new System.EventHandler(this.resize32_val1_TextChanged);
            // 
            // resize169_chb
            // 
            this.resize169_chb.AutoSize = true;
            this.resize169_chb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.resize169_chb.ForeColor = System.Drawing.Color.White;
            this.resize169_chb.Location = new System.Drawing.Point(314, 113);
            this.resize169_chb.Name = "resize169_chb";
            this.resize169_chb.Size = new System.Drawing.Size(120, 18);
            this.resize169_chb.TabIndex = 4;
            this.resize169_chb.Text = "All 16:9 pictures to :";
            this.resize169_chb.UseVisualStyleBackColor = true;
            this.resize169_chb.CheckedChanged += new System.EventHandler(this.resize169_chb_CheckedChanged);
            // 
            // resize43_chb
            // 
            this.resize43_chb.AutoSize = true;
            this.resize43_chb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.resize43_chb.ForeColor = System.Drawing.Color.White;
            this.resize43_chb.Location = new System.Drawing.Point(314, 85);
            this.resize43_chb.Name = "resize43_chb";
            this.resize43_chb.Size = new System.Drawing.Size(114, 18);
            this.resize43_chb.TabIndex = 4;
            this.resize43_chb.Text = "All 4:3 pictures to :";
            this.resize43_chb.UseVisualStyleBackColor = true;
            this.resize43_chb.CheckedChanged += new System.EventHandler(this.resize43_chb_CheckedChanged);
            // 
            // resize32_chb
            // 
            this.resize32_chb.AutoSize = true;
            this.resize32_chb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.resize32_chb.ForeColor = System.Drawing.Color.White;
            this.resize32_chb.Location = new System.Drawing.Point(314, 56);
            this.resize32_chb.Name = "resize32_chb";
            this.resize32_chb.Size = new System.Drawing.Size(114, 18);
            this.resize32_chb.TabIndex = 4;
            this.resize32_chb.Text = "All 3:2 pictures to :";
            this.resize32_chb.UseVisualStyleBackColor = true;
            this.resize32_chb.CheckedChanged += new System.EventHandler(this.resize32_chb_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(293, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(10, 190);
            this.panel1.TabIndex = 3;
            // 
            // move_left
            // 
            this.move_left.BackColor = System.Drawing.Color.Maroon;
            this.move_left.Location = new System.Drawing.Point(186, 148);
            this.move_left.Name = "move_left";
            this.move_left.Size = new System.Drawing.Size(30, 30);
            this.move_left.TabIndex = 2;
            this.move_left.Text = "l";
            this.move_left.UseVisualStyleBackColor = false;
            this.move_left.Click += new System.EventHandler(this.move_Click);
            // 
            // move_right
            // 
            this.move_right.BackColor = System.Drawing.Color.Maroon;
            this.move_right.Location = new System.Drawing.Point(258, 148);
            this.move_right.Name = "move_right";
            this.move_right.Size = new System.Drawing.Size(30, 30);
            this.move_right.TabIndex = 2;
            this.move_right.Text = "r";
            this.move_right.UseVisualStyleBackColor = false;
            this.move_right.Click += new System.EventHandler(this.move_Click);
            // 
            // move_down
            // 
            this.move_down.BackColor = System.Drawing.Color.Maroon;
            this.move_down.Location = new System.Drawing.Point(222, 165);
            this.move_down.Name = "move_down";
            this.move_down.Size = new System.Drawing.Size(30, 30);
            this.move_down.TabIndex = 2;
            this.move_down.Text = "d";
            this.move_down.UseVisualStyleBackColor = false;
            this.move_down.Click += new System.EventHandler(this.move_Click);
            // 
            // move_up
            // 
            this.move_up.BackColor = System.Drawing.Color.Maroon;
            this.move_up.Location = new System.Drawing.Point(222, 129);
            this.move_up.Name = "move_up";
            this.move_up.Size = new System.Drawing.Size(30, 30);
            this.move_up.TabIndex = 2;
            this.move_up.Text = "u";
            this.move_up.UseVisualStyleBackColor = false;
            this.move_up.Click += new System.EventHandler(this.move_Click);
            // 
            // rb_ratio169
            // 
            this.rb_ratio169.AutoSize = true;
            this.rb_ratio169.Enabled = false;
            this.rb_ratio169.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb_ratio169.Location = new System.Drawing.Point(17, 113);
            this.rb_ratio169.Name = "rb_ratio169";
            this.rb_ratio169.Size = new System.Drawing.Size(198, 18);
            this.rb_ratio169.TabIndex = 1;
            this.rb_ratio169.Text = "Ratio 16:9 (Cinema like WideScreen)";
            this.rb_ratio169.UseVisualStyleBackColor = true;
            this.rb_ratio169.CheckedChanged += new System.EventHandler(this.rb_ratio_CheckedChanged);
            // 
            // rb_ratio43
            // 
            this.rb_ratio43.AutoSize = true;
            this.rb_ratio43.Enabled = false;
            this.rb_ratio43.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb_ratio43.Location = new System.Drawing.Point(16, 85);
            this.rb_ratio43.Name = "rb_ratio43";
            this.rb_ratio43.Size = new System.Drawing.Size(230, 18);
            this.rb_ratio43.TabIndex = 1;
            this.rb_ratio43.Text = "Ratio 4:3 (Regular Computer or TV screen)";
            this.rb_ratio43.UseVisualStyleBackColor = true;
            this.rb_ratio43.CheckedChanged += new System.EventHandler(this.rb_ratio_CheckedChanged);
            // 
            // rb_ratio32
            // 
            this.rb_ratio32.AutoSize = true;
            this.rb_ratio32.Enabled = false;
            this.rb_ratio32.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rb_ratio32.Location = new System.Drawing.Point(16, 56);
            this.rb_ratio32.Name = "rb_ratio32";
            this.rb_ratio32.Size = new System.Drawing.Size(160, 18);
            this.rb_ratio32.TabIndex = 1;
            this.rb_ratio32.Text = "Ratio 3:2 (15 x 10 cm prints)";
            this.rb_ratio32.UseVisualStyleBackColor = true;
            this.rb_ratio32.CheckedChanged += new System.EventHandler(this.rb_ratio_CheckedChanged);
            // 
            // rescale_chb
            // 
            this.rescale_chb.AutoSize = true;
            this.rescale_chb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rescale_chb.Location = new System.Drawing.Point(16, 20);
            this.rescale_chb.Name = "rescale_chb";
            this.rescale_chb.Size = new System.Drawing.Size(123, 18);
            this.rescale_chb.TabIndex = 0;
            this.rescale_chb.Text = "Rescale pictures to :";
            this.rescale_chb.UseVisualStyleBackColor = true;
            this.rescale_chb.CheckedChanged += new System.EventHandler(this.rescale_chb_CheckedChanged);
            // 
            // panel_bottom_rename
            // 
            this.panel_bottom_rename.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_bottom_rename.Location = new System.Drawing.Point(12, 516);
            this.panel_bottom_rename.Name = "panel_bottom_rename";
            this.panel_bottom_rename.Size = new System.Drawing.Size(770, 200);
            this.panel_bottom_rename.TabIndex = 85;
            this.panel_bottom_rename.Visible = false;
            // 
            // panel_side_resize
            // 
            this.panel_side_resize.Controls.Add(this.filelist_ratio32);
            this.panel_side_resize.Controls.Add(this.filelist_ratio169);
            this.panel_side_resize.Controls.Add(this.filelist_ratio43);
            this.panel_side_resize.Controls.Add(this.ratio169);
            this.panel_side_resize.Controls.Add(this.ratio32);
            this.panel_side_resize.Controls.Add(this.ratio43);
            this.panel_side_resize.Location = new System.Drawing.Point(618, 91);
            this.panel_side_resize.Name = "panel_side_resize";
            this.panel_side_resize.Size = new System.Drawing.Size(176, 625);
            this.panel_side_resize.TabIndex = 83;
            this.panel_side_resize.Visible = false;
            // 
            // filelist_ratio32
            // 
            this.filelist_ratio32.BackColor = System.Drawing.Color.Black;
            this.filelist_ratio32.Font = new System.Drawing.Font("Arial", 8.25F);
            this.filelist_ratio32.ForeColor = System.Drawing.Color.White;
            this.filelist_ratio32.FormattingEnabled = true;
            this.filelist_ratio32.HorizontalScrollbar = true;
            this.filelist_ratio32.ItemHeight = 14;
            this.filelist_ratio32.Location = new System.Drawing.Point(3, 25);
            this.filelist_ratio32.Name = "filelist_ratio32";
            this.filelist_ratio32.Size = new System.Drawing.Size(168, 186);
            this.filelist_ratio32.TabIndex = 67;
            this.filelist_ratio32.SelectedIndexChanged += new System.EventHandler(this.filelist_SelectedIndexChanged);
            // 
            // filelist_ratio169
            // 
            this.filelist_ratio169.BackColor = System.Drawing.Color.Black;
            this.filelist_ratio169.Font = new System.Drawing.Font("Arial", 8.25F);
            this.filelist_ratio169.ForeColor = System.Drawing.Color.White;
            this.filelist_ratio169.FormattingEnabled = true;
            this.filelist_ratio169.HorizontalScrollbar = true;
            this.filelist_ratio169.ItemHeight = 14;
            this.filelist_ratio169.Location = new System.Drawing.Point(3, 441);
            this.filelist_ratio169.Name = "filelist_ratio169";
            this.filelist_ratio169.Size = new System.Drawing.Size(168, 186);
            this.filelist_ratio169.TabIndex = 67;
            this.filelist_ratio169.SelectedIndexChanged += new System.EventHandler(this.filelist_SelectedIndexChanged);
            // 
            // filelist_ratio43
            // 
            this.filelist_ratio43.BackColor = System.Drawing.Color.Black;
            this.filelist_ratio43.Font = new System.Drawing.Font("Arial", 8.25F);
            this.filelist_ratio43.ForeColor = System.Drawing.Color.White;
            this.filelist_ratio43.FormattingEnabled = true;
            this.filelist_ratio43.HorizontalScrollbar = true;
            this.filelist_ratio43.ItemHeight = 14;
            this.filelist_ratio43.Location = new System.Drawing.Point(3, 233);
            this.filelist_ratio43.Name = "filelist_ratio43";
            this.filelist_ratio43.Size = new System.Drawing.Size(168, 186);
            this.filelist_ratio43.TabIndex = 67;
            this.filelist_ratio43.SelectedIndexChanged += new System.EventHandler(this.filelist_SelectedIndexChanged);
            // 
            // ratio169
            // 
            this.ratio169.AutoSize = true;
            this.ratio169.Location = new System.Drawing.Point(3, 422);
            this.ratio169.Name = "ratio169";
            this.ratio169.Size = new System.Drawing.Size(128, 14);
            this.ratio169.TabIndex = 77;
            this.ratio169.Text = "Ratio 16:9 (WideScreen):";
            // 
            // ratio32
            // 
            this.ratio32.AutoSize = true;
            this.ratio32.Location = new System.Drawing.Point(3, 7);
            this.ratio32.Name = "ratio32";
            this.ratio32.Size = new System.Drawing.Size(149, 14);
            this.ratio32.TabIndex = 77;
            this.ratio32.Text = "Ratio 3:2 (15 x 10 cm prints) :";
            // 
            // ratio43
            // 
            this.ratio43.AutoSize = true;
            this.ratio43.Location = new System.Drawing.Point(3, 214);
            this.ratio43.Name = "ratio43";
            this.ratio43.Size = new System.Drawing.Size(146, 14);
            this.ratio43.TabIndex = 77;
            this.ratio43.Text = "Ratio 4:3 (PC or TV screen) :";
            // 
            // scalepanel1
            // 
            this.scalepanel1.Location = new System.Drawing.Point(420, 84);
            this.scalepanel1.Name = "scalepanel1";
            this.scalepanel1.Size = new System.Drawing.Size(104, 47);
            this.scalepanel1.TabIndex = 86;
            this.scalepanel1.Visible = false;
            // 
            // scalepanel2
            // 
            this.scalepanel2.Location = new System.Drawing.Point(420, 137);
            this.scalepanel2.Name = "scalepanel2";
            this.scalepanel2.Size = new System.Drawing.Size(104, 47);
            this.scalepanel2.TabIndex = 86;
            this.scalepanel2.Visible = false;
            // 
            // filelist_rename
            // 
            this.filelist_rename.BackColor = System.Drawing.Color.Black;
            this.filelist_rename.Font = new System.Drawing.Font("Arial", 8.25F);
            this.filelist_rename.ForeColor = System.Drawing.Color.White;
            this.filelist_rename.FormattingEnabled = true;
            this.filelist_rename.HorizontalScrollbar = true;
            this.filelist_rename.ItemHeight = 14;
            this.filelist_rename.Location = new System.Drawing.Point(12, 91);
            this.filelist_rename.Name = "filelist_rename";
            this.filelist_rename.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.filelist_rename.Size = new System.Drawing.Size(770, 396);
            this.filelist_rename.TabIndex = 67;
            this.filelist_rename.Visible = false;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(553, 494);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 14);
            this.label12.TabIndex = 87;
            this.label12.Text = "Need Help?";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.Black;
            this.menuStrip.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.menuStrip.ForeColor = System.Drawing.Color.LightGray;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(794, 24);
            this.menuStrip.TabIndex = 88;
            this.menuStrip.Text = "menuStrip";
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.polskiToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.languageToolStripMenuItem.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // polskiToolStripMenuItem
            // 
            this.polskiToolStripMenuItem.BackColor = System.Drawing.Color.Black;
            this.polskiToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.polskiToolStripMenuItem.Name = "polskiToolStripMenuItem";
            this.polskiToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.polskiToolStripMenuItem.Text = "Polski";
            this.polskiToolStripMenuItem.Click += new System.EventHandler(this.polskiToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.BackColor = System.Drawing.Color.Black;
            this.englishToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // exifonpicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(794, 724);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tab_rename);
            this.Controls.Add(this.tab_resize);
            this.Controls.Add(this.tab_rotate);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.allsubpanel);
            this.Controls.Add(this.info);
            this.Controls.Add(this.cameramodel_l);
            this.Controls.Add(this.cameramake_l);
            this.Controls.Add(this.resolution_l);
            this.Controls.Add(this.date_l);
            this.Controls.Add(this.time_l);
            this.Controls.Add(this.flash_l);
            this.Controls.Add(this.iso_l);
            this.Controls.Add(this.exposuretime_l);
            this.Controls.Add(this.aperture_l);
            this.Controls.Add(this.flenght_l);
            this.Controls.Add(this.orientation_l);
            this.Controls.Add(this.exposureprogram_l);
            this.Controls.Add(this.meteringmode_l);
            this.Controls.Add(this.text_l);
            this.Controls.Add(this.picturepanel);
            this.Controls.Add(this.panel_side_rotate);
            this.Controls.Add(this.panel_bottom_rotate);
            this.Controls.Add(this.panel_bottom_rename);
            this.Controls.Add(this.filelist_rename);
            this.Controls.Add(this.panel_bottom_resize);
            this.Controls.Add(this.panel_side_resize);
            this.Controls.Add(this.scalepanel1);
            this.Controls.Add(this.scalepanel2);
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(1, 1);
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 750);
            this.MinimumSize = new System.Drawing.Size(800, 750);
            this.Name = "exifonpicture";
            this.Opacity = 0D;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "   *** mini  Picture manager ***";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.exifonpicture_FormClosing);
            this.allsubpanel.ResumeLayout(false);
            this.allsubpanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturepanel)).EndInit();
            this.panel_bottom_rotate.ResumeLayout(false);
            this.panel_bottom_rotate.PerformLayout();
            this.panel_side_rotate.ResumeLayout(false);
            this.panel_side_rotate.PerformLayout();
            this.panel_bottom_resize.ResumeLayout(false);
            this.panel_bottom_resize.PerformLayout();
            this.panel_side_resize.ResumeLayout(false);
            this.panel_side_resize.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox exposuretime_checkBox;
        private System.Windows.Forms.CheckBox aperture_checkBox;
        private System.Windows.Forms.CheckBox flash_checkBox;
        private System.Windows.Forms.CheckBox time_checkBox;
        /// <summary>
        /// Free text shown as text_l; its TextChanged handler ticks or unticks text_checkBox.
        /// </summary>
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.CheckBox text_checkBox;
        private System.Windows.Forms.CheckBox iso_checkBox;
        private System.Windows.Forms.CheckBox date_checkBox;
        private System.Windows.Forms.CheckBox resolution_checkBox;
        private System.Windows.Forms.CheckBox cameramake_checkBox;
        private System.Windows.Forms.CheckBox cameramodel_checkBox;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Landscape entries 'ratio:digit:path', filled by sortimages and moved to filelist_v by
        /// the quarter-turn buttons.
        /// </summary>
        private System.Windows.Forms.ListBox filelist_h;
        /// <summary>
        /// Value labels like this one show EXIF text on the form and give both the text and the
        /// position used when saving.
        /// </summary>
        private System.Windows.Forms.Label cameramake_l;
        private System.Windows.Forms.Label resolution_l;
        private System.Windows.Forms.Label date_l;
        private System.Windows.Forms.Label time_l;
        private System.Windows.Forms.Label iso_l;
        private System.Windows.Forms.Label flash_l;
        private System.Windows.Forms.Label aperture_l;
        private System.Windows.Forms.Label exposuretime_l;
        private System.Windows.Forms.Label text_l;
        private System.Windows.Forms.CheckBox exposureprogram_checkBox;
        private System.Windows.Forms.CheckBox meteringmode_checkBox;
        private System.Windows.Forms.Label exposureprogram_l;
        private System.Windows.Forms.Label meteringmode_l;
        private System.Windows.Forms.CheckBox orientation_checkBox;
        private System.Windows.Forms.Label orientation_l;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel allsubpanel;
        private System.Windows.Forms.CheckBox allsubfld;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button4;
        /// <summary>
        /// Portrait entries, in the same format as filelist_h.
        /// </summary>
        private System.Windows.Forms.ListBox filelist_v;
        private System.Windows.Forms.Label h_info;
        private System.Windows.Forms.Label v_info;
        private System.Windows.Forms.Button ccw_rotate;
        private System.Windows.Forms.Button cw_rotate;
        /// <summary>
        /// Shows a zoomed copy of the selected picture; its location and size set the scale used
        /// when drawing labels into saved copies.
        /// </summary>
        private System.Windows.Forms.PictureBox picturepanel;
        private System.Windows.Forms.Label cameramodel_l;
        private System.Windows.Forms.Panel panel_bottom_rotate;
        private System.Windows.Forms.Panel panel_side_rotate;
        /// <summary>
        /// Progress text for sorting and saving, hidden between runs.
        /// </summary>
        private System.Windows.Forms.Label info;
        private System.Windows.Forms.Button updown_rotate;
        private System.Windows.Forms.Button saveall;
        private System.Windows.Forms.Button clearall;
        private System.Windows.Forms.Button saveone;
        private System.Windows.Forms.Button clearone;
        private System.Windows.Forms.CheckBox flenght_checkBox;
        private System.Windows.Forms.Label flenght_l;
        /// <summary>
        /// Output format; its text doubles as the new file extension.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton preview_rb;
        private System.Windows.Forms.RadioButton edit_rb;
        private System.Windows.Forms.RadioButton tab_rotate;
        private System.Windows.Forms.RadioButton tab_resize;
        private System.Windows.Forms.RadioButton tab_rename;
        private System.Windows.Forms.Panel panel_bottom_resize;
        private System.Windows.Forms.Panel panel_bottom_rename;
        private System.Windows.Forms.Panel panel_side_resize;
        /// <summary>
        /// Ratio lists hold entries like '(h1):path' for the resize layout.
        /// </summary>
        private System.Windows.Forms.ListBox filelist_ratio32;
        private System.Windows.Forms.ListBox filelist_ratio43;
        private System.Windows.Forms.Label ratio32;
        private System.Windows.Forms.Label ratio43;
        private System.Windows.Forms.RadioButton rb_ratio169;
        private System.Windows.Forms.RadioButton rb_ratio43;
        private System.Windows.Forms.RadioButton rb_ratio32;
        private System.Windows.Forms.CheckBox rescale_chb;
        /// <summary>
        /// One of the two darkening bars that mark a crop frame; it moves into picturepanel when
        /// shown.
        /// </summary>
        private System.Windows.Forms.Panel scalepanel1;
        private System.Windows.Forms.Button move_left;
        private System.Windows.Forms.Button move_right;
        private System.Windows.Forms.Button move_down;
        private System.Windows.Forms.Button move_up;
        private System.Windows.Forms.Panel scalepanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox resize32_val1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox resize169_val2;
        private System.Windows.Forms.TextBox resize43_val2;
        private System.Windows.Forms.TextBox resize32_val2;
        private System.Windows.Forms.TextBox resize169_val1;
        private System.Windows.Forms.TextBox resize43_val1;
        private System.Windows.Forms.CheckBox resize169_chb;
        private System.Windows.Forms.CheckBox resize43_chb;
        private System.Windows.Forms.CheckBox resize32_chb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox filelist_ratio169;
        private System.Windows.Forms.Label ratio169;
        /// <summary>
        /// Holds every opened path, bare, for the rename layout; several entries may be selected at
        /// once.
        /// </summary>
        private System.Windows.Forms.ListBox filelist_rename;
        private System.Windows.Forms.Button deselectall;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Prefix for saved names; when empty, the copy keeps the source's base name and takes the
        /// new extension.
        /// </summary>
        private System.Windows.Forms.TextBox prefix_text;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem polskiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;

        #endregion
    }
}
