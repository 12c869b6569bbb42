/*
 * Exercises the main exifonpicture window in-process. Each test gets a freshly shown form and its
 * own temporary folder, writes Exif JPEGs with ExifJpeg, and drives the form by setting control
 * properties or by raising protected On* methods through reflection. Files enter the lists through
 * the non-public sortimages method, one path per call, instead of through the open dialogs.
 * Controls are looked up by name anywhere in the form's tree, so the tests depend on designer
 * names. Parallel runs are switched off for the assembly because the tests share process-wide
 * state: the current directory, Application.OpenForms and message loops.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace miniPictureManager.Tests
{
    // Each test opens the main window as Program does and works it through the handlers that
    // InitializeComponent wires, on pictures written into a temporary folder.
    public class WindowTests : IDisposable
    {
        /// <summary>
        /// Protected On* methods, the non-public sortimages method and the private tab fields are
        /// all non-public instance members, so they need these flags to be found.
        /// </summary>
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets a fresh random folder and
        /// a fresh form.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        readonly exifonpicture form = new exifonpicture();

        public WindowTests()
        {
            // A control reports Visible only while its parents are shown, so the form must be
            // shown before any label visibility is asserted.
            form.Show();
        }

        public void Dispose()
        {
            // The form is disposed before the folder is deleted recursively, which also removes
            // any copies the test saved.
            form.Dispose();
            Directory.Delete(dir, true);
        }

        T Get<T>(string name) where T : Control
        {
            // Searches nested containers too. Single throws when the name is missing or
            // duplicated, so a renamed control fails loudly.
            return (T)form.Controls.Find(name, true).Single();
        }

        ListBox List(string name) { return Get<ListBox>(name); }

        string Text(string name) { return Get<Control>(name).Text; }

        static void Raise(Control c, string method, EventArgs e)
        {
            // The parameter type is taken from the argument, so a MouseEventArgs picks
            // OnMouseUp(MouseEventArgs). Calling the On* method raises the event with the handlers
            // that InitializeComponent attached. Failures arrive wrapped in
            // TargetInvocationException.
            typeof(Control).GetMethod(method, Hidden, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        static void Click(Control c) { Raise(c, "OnClick", EventArgs.Empty); }

        // What "open files" and "open folder" do with each chosen file, behind their dialogs.
        void Sort(params string[] files)
        {
            foreach (string f in files)
            {
                // Files are added in argument order, and the list contents the tests expect follow
                // that order.
                typeof(exifonpicture).GetMethod("sortimages", Hidden).Invoke(form, new object[] { f });
            }
        }

        string Picture(string file, int width, int height, short orientation = 1)
        {
            return ExifJpeg.Write(dir, file, width, height, orientation);
        }

        [Fact]
        public void Start_keeps_the_tryout_lock_and_saves_as_jpg()
        {
            // These tab fields exist on the form (the resize test reaches them by reflection) but
            // are not in its control tree.
            foreach (string tab in new[] { "tab_rotate", "tab_resize", "tab_rename" })
            {
                Assert.Empty(form.Controls.Find(tab, true));
            }
            Assert.Equal("JPG", Text("comboBox1"));
            Assert.Equal("   *** mini  Picture manager ***", form.Text);
        }

        [Fact]
        public void Need_help_opens_the_help_window_with_the_manual()
        {
            // The manual is looked up by a relative name, so the working directory is set to the
            // test output folder. This setting is process-wide.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(File.Exists("miniPictureManager.pdf"));

            // The help window is not returned to the test; it is found afterwards through
            // Application.OpenForms.
            Click(Get<Label>("label12"));

            help h = Application.OpenForms.OfType<help>().Single();
            try
            {
                Assert.True(h.Visible);
                // The control's Text becomes the loaded file's full path, so this proves the
                // manual was loaded, not only that the window opened.
                Assert.Equal(Path.GetFullPath("miniPictureManager.pdf"), h.pdf.Text);
            }
            finally
            {
                // The window is disposed even on failure, so a later test's OpenForms lookup does
                // not find two help windows.
                h.Dispose();
            }
        }

        [Fact]
        public void Sorting_puts_each_picture_in_its_orientation_and_ratio_list()
        {
            // Entries read ratio tag, orientation and path. 600x400 is 1.5, giving "32 "; 640x480
            // gives "43 "; 640x360 gives "169".
            string p32 = Picture("a.jpg", 600, 400), p43 = Picture("b.jpg", 640, 480), p169 = Picture("c.jpg", 640, 360);
            string portrait = Picture("d.jpg", 400, 600), turned = Picture("e.jpg", 600, 400, 6), square = Picture("f.jpg", 400, 400);

            Sort(p32, p43, p169, portrait, turned, square);

            Assert.Equal(new[] { "32 :1:" + p32, "43 :1:" + p43, "169:1:" + p169 }, List("filelist_h").Items.Cast<string>());
            // e.jpg has landscape pixels but orientation 6, so it is expected among the vertical
            // pictures. The square picture is listed as vertical with "43 " but appears in no
            // ratio list.
            Assert.Equal(new[] { "32 :1:" + portrait, "32 :6:" + turned, "43 :1:" + square }, List("filelist_v").Items.Cast<string>());
            Assert.Equal(new[] { "(h1):" + p32, "(v1):" + portrait, "(v6):" + turned }, List("filelist_ratio32").Items.Cast<string>());
            Assert.Equal(new[] { "(h1):" + p43 }, List("filelist_ratio43").Items.Cast<string>());
            Assert.Equal(new[] { "(h1):" + p169 }, List("filelist_ratio169").Items.Cast<string>());
            Assert.Equal("Horizontal images: 3", Text("h_info"));
            Assert.Equal("Vertical images: 3", Text("v_info"));
        }

        [Fact]
        public void Preview_sizes_the_panel_and_shows_the_exif_data()
        {
            // With the default orientation of 1, b.jpg is the only vertical picture. The
            // horizontal list is then a, c, d, which the indexes below rely on.
            Sort(Picture("a.jpg", 600, 400),
                ExifJpeg.Write(dir, "b.jpg", 400, 600, flash: 16, program: 7, exposureN: 10, exposureD: 2500),
                ExifJpeg.Write(dir, "c.jpg", 600, 400, exposureN: 5, exposureD: 2), Picture("d.jpg", 600, 400, 0));
            PictureBox panel = Get<PictureBox>("picturepanel");

            List("filelist_h").SelectedIndex = 0;
            // A 600x400 picture is shown at full size. The vertical 400x600 picture below is
            // scaled by 0.75 to 300x450.
            Assert.Equal(new Rectangle(12, 37, 600, 400), panel.Bounds);
            Assert.Equal(new Size(600, 400), panel.BackgroundImage.Size);
            // The make and model keep the NUL that ExifJpeg.Ascii counts into the tag. The date
            // tag is split into a date and a time label, and the rationals 28/10 and 50/1 read as
            // F 2.8 and 50 mm.
            Assert.Equal(
                new[] { "Canon\0", "EOS 5D\0", "2024:05:17", "14:33:09", "flash on", "ISO 400", "600 x 400", "normal (P)", "pattern", "normal", "1 / 250 sec", "F 2.8", "50 mm" },
                new[] { "cameramake_l", "cameramodel_l", "date_l", "time_l", "flash_l", "iso_l", "resolution_l", "exposureprogram_l", "meteringmode_l", "orientation_l", "exposuretime_l", "aperture_l", "flenght_l" }.Select(Text));

            List("filelist_v").SelectedIndex = 0;
            Assert.Equal(new Rectangle(152, 12, 300, 450), panel.Bounds);
            Assert.Equal("flash off", Text("flash_l"));
            Assert.Equal("not defined", Text("exposureprogram_l"));
            // 10/2500 is reduced and shown as 1 / 250 sec.
            Assert.Equal("1 / 250 sec", Text("exposuretime_l"));

            List("filelist_h").SelectedIndex = 1;
            // 5/2, which is longer than a second, is expected as a decimal.
            Assert.Equal("2.5 sec", Text("exposuretime_l"));

            List("filelist_h").SelectedIndex = 2;
            // A picture without the orientation tag leaves the orientation label empty.
            Assert.Equal("", Text("orientation_l"));
        }

        [Fact]
        public void Check_boxes_deselect_all_and_the_text_box_choose_the_info()
        {
            Get<CheckBox>("cameramake_checkBox").Checked = false;
            Assert.False(Get<Label>("cameramake_l").Visible);
            Assert.True(Get<Label>("cameramodel_l").Visible);

            Click(Get<Button>("deselectall"));
            // Only direct children of the form are checked here.
            Assert.DoesNotContain(form.Controls.Cast<Control>(), c => c.Name.EndsWith("_l") && c.Visible);

            Get<TextBox>("textBox").Text = "my trip";
            // Typing copies the text into text_l and ticks its check box; emptying the text
            // unticks it.
            Assert.Equal("my trip", Text("text_l"));
            Assert.True(Get<CheckBox>("text_checkBox").Checked);
            Assert.True(Get<Label>("text_l").Visible);

            Get<TextBox>("textBox").Text = "";
            Assert.False(Get<CheckBox>("text_checkBox").Checked);
        }

        [Fact]
        public void Each_ratio_keeps_its_own_label_layout()
        {
            // One 4:3 and one 3:2 picture, so the two selections below use different layouts.
            Sort(Picture("a.jpg", 640, 480), Picture("b.jpg", 600, 400));
            Label make = Get<Label>("cameramake_l");
            Point start = make.Location;

            List("filelist_h").SelectedIndex = 0;
            make.Location = new Point(200, 150);
            // The label is moved by setting Location; the mouse-up, as at the end of a drag, is
            // what stores the position for the selected picture's ratio.
            Raise(make, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

            List("filelist_h").SelectedIndex = 1;
            Assert.Equal(start, make.Location);

            List("filelist_h").SelectedIndex = 0;
            Assert.Equal(new Point(200, 150), make.Location);
        }

        [Fact]
        public void Rotate_buttons_turn_the_selected_picture()
        {
            string a = Picture("a.jpg", 600, 400), b = Picture("b.jpg", 600, 400);
            Sort(a, b);
            ListBox h = List("filelist_h"), v = List("filelist_v");
            Button cw = Get<Button>("cw_rotate"), ccw = Get<Button>("ccw_rotate"), updown = Get<Button>("updown_rotate");

            // With nothing selected, rotating changes neither list.
            Click(cw);
            Assert.Equal(2, h.Items.Count);
            Assert.Empty(v.Items);

            h.SelectedIndex = 0;
            // Orientation 1 turned clockwise becomes 6, which moves a.jpg to the vertical list and
            // selects it there. The preview shows 400x600 pixels in a 300x450 panel.
            Click(cw);
            Assert.Equal(new[] { "32 :6:" + a }, v.Items.Cast<string>());
            Assert.Equal(0, v.SelectedIndex);
            Assert.Equal(new Size(400, 600), Get<PictureBox>("picturepanel").BackgroundImage.Size);
            Assert.Equal(new Size(300, 450), Get<PictureBox>("picturepanel").Size);

            h.SelectedIndex = 0;
            // After a.jpg left, b.jpg is at index 0; counter-clockwise from 1 gives 8, and it
            // joins the vertical list after a.jpg.
            Click(ccw);
            Assert.Equal("32 :8:" + b, v.Items[1]);

            // The selection followed b.jpg into the vertical list, so clockwise from 8 gives 1 and
            // sends it back to the horizontal list.
            Click(cw);
            Assert.Equal(new[] { "32 :1:" + b }, h.Items.Cast<string>());

            h.SelectedIndex = 0;
            // Upside down from 1 gives 3, and again gives 1; the picture stays horizontal both
            // times.
            Click(updown);
            Assert.Equal(new[] { "32 :3:" + b }, h.Items.Cast<string>());
            h.SelectedIndex = 0;
            Click(updown);
            Assert.Equal(new[] { "32 :1:" + b }, h.Items.Cast<string>());

            // Without the tag, and with portrait pixels, the turn still reaches the pixels.
            string n = Picture("n.jpg", 600, 400, 0), p = Picture("p.jpg", 400, 600);
            // The horizontal list is now b, n and the vertical list is a, p, so the indexes below
            // pick n and then p.
            Sort(n, p);
            h.SelectedIndex = 1;
            Click(cw);
            // A missing tag counts as 1, so a clockwise turn writes 6.
            Assert.Equal("32 :6:" + n, v.Items[2]);
            Assert.Equal(new Size(400, 600), Get<PictureBox>("picturepanel").BackgroundImage.Size);
            v.SelectedIndex = 1;
            Click(ccw);
            // p goes from 1 to 8 and moves to the horizontal list, and the preview turns to
            // 600x400.
            Assert.Equal("32 :8:" + p, h.Items[1]);
            Assert.Equal(new Size(600, 400), Get<PictureBox>("picturepanel").BackgroundImage.Size);
            Click(cw);
            Assert.Equal("32 :1:" + p, v.Items[2]);
            Assert.Equal(new Size(400, 600), Get<PictureBox>("picturepanel").BackgroundImage.Size);
        }

        [Fact]
        public void Preview_copies_the_labels_onto_the_picture_and_edit_takes_them_back()
        {
            Sort(Picture("a.jpg", 600, 400));
            List("filelist_h").SelectedIndex = 0;
            Get<CheckBox>("iso_checkBox").Checked = false;
            PictureBox panel = Get<PictureBox>("picturepanel");

            // The preview puts copies of the labels on the picture panel and hides the originals.
            // Switching back to edit removes the copies and shows again only the labels whose
            // boxes are ticked.
            Get<RadioButton>("preview_rb").Checked = true;
            Assert.Equal(13, panel.Controls.Count);
            Assert.Contains(panel.Controls.Cast<Control>(), c => c.Text == "F 2.8");
            Assert.False(Get<Label>("aperture_l").Visible);

            Get<RadioButton>("edit_rb").Checked = true;
            Assert.Empty(panel.Controls);
            Assert.True(Get<Label>("aperture_l").Visible);
            Assert.False(Get<Label>("iso_l").Visible);
        }

        [Fact]
        public void Clear_selected_and_clear_all_empty_the_lists()
        {
            string a = Picture("a.jpg", 600, 400), b = Picture("b.jpg", 600, 400);
            Sort(a, b, Picture("c.jpg", 400, 600));

            List("filelist_h").SelectedIndex = 0;
            // Only the selected entry of the horizontal list is removed; the vertical list is
            // untouched.
            Click(Get<Button>("clearone"));
            Assert.Equal(new[] { "32 :1:" + b }, List("filelist_h").Items.Cast<string>());
            Assert.Single(List("filelist_v").Items);

            Click(Get<Button>("clearall"));
            Assert.Empty(List("filelist_h").Items);
            Assert.Empty(List("filelist_v").Items);
            Assert.Null(Get<PictureBox>("picturepanel").BackgroundImage);
            // Clearing all also resets each info label to a placeholder equal to its name without
            // "_l".
            Assert.Equal("cameramake", Text("cameramake_l"));
            Assert.Equal("flenght", Text("flenght_l"));
        }

        [Fact]
        public void Language_menu_switches_polish_and_english()
        {
            ToolStripMenuItem language = (ToolStripMenuItem)Get<MenuStrip>("menuStrip").Items[0];

            // The first language entry switches to Polish and the second to English. With no
            // pictures loaded, the counts show no number.
            language.DropDownItems[0].PerformClick();
            Assert.Equal("otwórz pliki", Text("button1"));
            Assert.Equal("Poziome zdjęcia:", Text("h_info"));

            language.DropDownItems[1].PerformClick();
            Assert.Equal("open files", Text("button1"));
            Assert.Equal("Horizontal images:", Text("h_info"));
        }

        [Fact]
        public void Closing_fades_out_then_ends_the_program()
        {
            // A separate window on its own message loop, because the fade only advances while
            // timers tick. The form field opened by the constructor is not involved.
            exifonpicture window = new exifonpicture();
            bool closedAtOnce = true, fadingIn = false;
            // Both are Windows Forms timers, so their ticks run on the loop started by
            // Application.Run below.
            Timer close = new Timer { Interval = 100 }, watchdog = new Timer { Interval = 15000 };
            // Closed while the window still fades in.
            close.Tick += (s, e) => { close.Stop(); fadingIn = window.Opacity < 0.99; window.Close(); closedAtOnce = window.IsDisposed || !window.Visible; };
            // The watchdog ends the loop only if the window never ends it itself.
            watchdog.Tick += (s, e) => { watchdog.Stop(); Application.ExitThread(); };
            close.Start();
            watchdog.Start();

            Application.Run(window);

            Assert.True(fadingIn);
            // The watchdog stops itself when it fires, so Enabled being still true means the loop
            // ended before 15 seconds.
            Assert.True(watchdog.Enabled, "the program did not end");
            watchdog.Stop();
            Assert.False(closedAtOnce);
            // Close did not hide the window at once; by the end it had faded to almost
            // transparent.
            Assert.True(window.Opacity <= 0.01);
        }

        [Fact]
        public void Resize_tab_behind_the_tryout_lock()
        {
            string p = Picture("a.jpg", 600, 400);
            Sort(p);
            ((RadioButton)typeof(exifonpicture).GetField("tab_rotate", Hidden).GetValue(form)).Checked = false;
            ((RadioButton)typeof(exifonpicture).GetField("tab_resize", Hidden).GetValue(form)).Checked = true;
            // The mode switches through the radio buttons' Checked state although the resize tab
            // is not in the control tree.
            Assert.Empty(form.Controls.Find("tab_resize", true));

            List("filelist_ratio32").SelectedIndex = 0;
            PictureBox panel = Get<PictureBox>("picturepanel");
            Assert.Equal(new Rectangle(12, 37, 600, 400), panel.Bounds);
            Assert.NotNull(panel.BackgroundImage);

            Get<CheckBox>("rescale_chb").Checked = true;
            // Ticking rescale enables the three ratio choices.
            Assert.True(new[] { "rb_ratio32", "rb_ratio43", "rb_ratio169" }.All(n => Get<RadioButton>(n).Enabled));
            Get<RadioButton>("rb_ratio32").Checked = true;
            Panel top = Get<Panel>("scalepanel1"), bottom = Get<Panel>("scalepanel2");
            // For 3:2 the crop is marked by two 26-pixel bars at the top and bottom of the panel.
            Assert.Equal(new Rectangle(0, 0, 596, 26), top.Bounds);
            Assert.Equal(new Rectangle(0, 423, 596, 26), bottom.Bounds);
            Click(Get<Button>("move_up"));
            // Moving up takes one pixel from the top bar and adds it to the bottom bar, which
            // starts one pixel higher.
            Assert.Equal(new Rectangle(0, 0, 596, 25), top.Bounds);
            Assert.Equal(new Rectangle(0, 422, 596, 27), bottom.Bounds);

            Get<CheckBox>("resize32_chb").Checked = true;
            Get<TextBox>("resize32_val1").Text = "3000";
            // At 3:2, a width of 3000 gives 3000 * 2 / 3 = 2000.
            Assert.Equal("2000", Text("resize32_val2"));
            Get<TextBox>("resize32_val1").Text = "300x";
            // Text that is not a number clears both boxes.
            Assert.Equal("", Text("resize32_val1"));
            Assert.Equal("", Text("resize32_val2"));
        }

        [Fact]
        public void Save_selected_writes_the_prefixed_copy_with_the_info_on_it()
        {
            string p = Picture("a.jpg", 600, 400);
            Sort(p);
            List("filelist_h").SelectedIndex = 0;

            // The copy is saved next to the source as "done - " plus the name, with the upper-case
            // extension chosen in the combo box.
            Click(Get<Button>("saveone"));

            string saved = Path.Combine(dir, "done - a.JPG");
            Assert.True(File.Exists(saved));
            using (Bitmap source = new Bitmap(p), copy = new Bitmap(saved))
            {
                Assert.Equal(source.Size, copy.Size);
                // The source is a dark fill, so at least one pixel in the 200 by 60 area at y 80
                // whose red value rises by more than 100 shows that the info was drawn there.
                Assert.Contains(Enumerable.Range(0, 60), y => Enumerable.Range(0, 200).Any(x => copy.GetPixel(x, 80 + y).R - source.GetPixel(x, 80 + y).R > 100));
            }

            // A grayscale JPEG loads with indexed pixels.
            string gray = Path.Combine(dir, "g.jpg");
            File.WriteAllBytes(gray, Convert.FromBase64String("/9j/4AAQSkZJRgABAQAAAQABAAD/2wBDABALDA4MChAODQ4SERATGCgaGBYWGDEjJR0oOjM9PDkzODdASFxOQERXRTc4UG1RV19iZ2hnPk1xeXBkeFxlZ2P/wAALCAAoADwBAREA/8QAFQABAQAAAAAAAAAAAAAAAAAAAAT/xAAUEAEAAAAAAAAAAAAAAAAAAAAA/9oACAEBAAA/AIgAAAAAAAAAAAAH/9k="));
            // The test expects this picture in the horizontal list after a.jpg; only the existence
            // of its saved copy is checked.
            Sort(gray);
            List("filelist_h").SelectedIndex = 1;
            Click(Get<Button>("saveone"));
            Assert.True(File.Exists(Path.Combine(dir, "done - g.JPG")));
        }

        [Fact]
        public void Save_all_writes_every_listed_picture_in_the_chosen_format()
        {
            string a = Picture("a.jpg", 600, 400), b = Picture("b.jpg", 640, 480);
            Sort(a, b, Picture("c.jpg", 400, 600));
            List("filelist_h").SelectedIndex = 1;
            // b.jpg is turned clockwise, so its saved copy is expected as 480x640, while a.jpg and
            // c.jpg keep their sizes.
            Click(Get<Button>("cw_rotate"));
            // The assertions expect index 2 to save PNG. With the prefix emptied, the copies keep
            // the source names, and the new extension keeps the sources from being overwritten.
            Get<ComboBox>("comboBox1").SelectedIndex = 2;
            Get<TextBox>("prefix_text").Text = "";

            Click(Get<Button>("saveall"));

            foreach (string name in new[] { "a", "b", "c" })
            {
                // Image.FromFile locks the file until it is disposed, so each image is released
                // before Dispose deletes the folder.
                using (Image saved = Image.FromFile(Path.Combine(dir, name + ".PNG")))
                {
                    Assert.Equal(ImageFormat.Png, saved.RawFormat);
                    Assert.Equal(name == "a" ? new Size(600, 400) : name == "b" ? new Size(480, 640) : new Size(400, 600), saved.Size);
                }
            }
        }
    }
}
