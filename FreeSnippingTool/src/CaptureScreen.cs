/*
 * Shows a borderless maximized form filled with a snapshot of the screen, lets the user drag a
 * dotted red rectangle on it, and turns a mouse release into a capture. A left press starts a
 * selection, each mouse move redraws it, and a left release captures it. A right release captures
 * the whole screen, and a middle release captures a fixed region. Each capture may be saved as a
 * JPEG in the configured directory, uploaded to Dropbox or Google Drive, and followed by a sound,
 * depending on settings, before SelectedScreenAreaCaptured hands it out. Escape cancels, and
 * BeginStart blocks until one of these paths disposes the overlay.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Free_Snipping_Tool.Classes;
using Free_Snipping_Tool.Process;
using Free_Snipping_Tool.Settings;
using Free_Snipping_Tool.Upload.Google_Drive;
using System.IO;
using Free_Snipping_Tool.Upload.Dropbox;
using Google.Apis.Drive.v3;

namespace Free_Snipping_Tool
{
   public partial class CaptureScreen:IDisposable
   {
       /// <summary>
       /// Floats near the cursor during a drag and shows coordinates; it stays hidden until the
       /// first move with the button held and is hidden again on every capture.
       /// </summary>
       Free_Snipping_Tool.Classes.SnipSizeControl lbl = new Free_Snipping_Tool.Classes.SnipSizeControl();

        readonly Control control;
        readonly Pen penSelectedAreaScreenShot;
        Form frmPictureBox;
        PictureBox pictureBoxScreenShot;
        Point selectedScreenShotStartPoint;
        /// <summary>
        /// Never negative, because MouseMove flips a leftward or upward drag into a positive width
        /// and height.
        /// </summary>
        Size selectedScreenShotSize;
        bool isMouseDownSelectedScreenShot;
        /// <summary>
        /// Receives the bitmap after the save, upload and sound steps; for the middle button it is
        /// raised after the overlay is already gone.
        /// </summary>
        public event Action<object, Bitmap> SelectedScreenAreaCaptured;
        public event Action<object, Exception> ScreenCaptureFailed;
        public event Action ScreenCaptureCancelled;

        /// <summary>
        /// The pen is created once here and released only in Dispose, so one instance can serve any
        /// number of BeginStart calls.
        /// </summary>
        public CaptureScreen(Control control)
        {
            if (control == null)
            {
                throw new ArgumentNullException("control");
            }
            this.control = control;
            penSelectedAreaScreenShot = new Pen(Color.Red, 1);
            penSelectedAreaScreenShot.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
        }

        /// <summary>
        /// Builds a new overlay on every call; the handlers below dispose it, and that ends the
        /// modal loop.
        /// </summary>
        public void BeginStart()
        {
            

            frmPictureBox = new Form();
            frmPictureBox.WindowState = FormWindowState.Maximized;
            frmPictureBox.StartPosition = FormStartPosition.CenterScreen;
            frmPictureBox.FormBorderStyle = FormBorderStyle.None;

            frmPictureBox.KeyDown += new KeyEventHandler(frmPictureBox_KeyDown);

            pictureBoxScreenShot = new PictureBox();

            pictureBoxScreenShot.Dock = DockStyle.Fill;
            // Taken before the form is shown, so the overlay itself never appears in the picture.
            pictureBoxScreenShot.Image = ScreenCapture.CaptureEntireScreen();
            pictureBoxScreenShot.Cursor = Cursors.Cross;
            pictureBoxScreenShot.MouseDown += new MouseEventHandler(this.pictureBoxScreenShot_MouseDown);
            pictureBoxScreenShot.MouseMove += new MouseEventHandler(this.pictureBoxScreenShot_MouseMove);
            pictureBoxScreenShot.MouseUp += new MouseEventHandler(this.pictureBoxScreenShot_MouseUp);

           

            lbl.Name = "Screen";
            lbl.SetBounds(30, 20, 0, 0);

            lbl.Visible = false;
            // As a child of the picture box, the label is positioned in the same coordinates the
            // mouse events report.
            pictureBoxScreenShot.Controls.Add(lbl);



            frmPictureBox.Controls.Add(pictureBoxScreenShot);

            // Disposing the overlay does not release its picture: the snapshot is released below.
            Image snapshot = pictureBoxScreenShot.Image;
            // Returns only once a handler or Exit disposes the form; only then is the snapshot
            // freed.
            frmPictureBox.ShowDialog();
            snapshot.Dispose();

 
         



        }

        

        /// <summary>
        /// Closes the overlay from outside without raising any event; the IsDisposed check lets it
        /// run after a handler has already closed it.
        /// </summary>
        public void Exit()
        {
            if (frmPictureBox != null && !frmPictureBox.IsDisposed)
            {
                frmPictureBox.Dispose();
            }
        }

        /// <summary>
        /// Only Escape reacts. Clearing the flag drops a half-drawn selection, and the cancel event
        /// fires after disposal.
        /// </summary>
        void frmPictureBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                isMouseDownSelectedScreenShot = false;

                frmPictureBox.Dispose();
                if (ScreenCaptureCancelled != null)
                {
                    ScreenCaptureCancelled();
                }
            }
        }

        void pictureBoxScreenShot_MouseMove(object sender, MouseEventArgs e)
        {
           //-30 corrilates with inital location of button Screen
            lbl.Location = new Point(e.X - 30, e.Y -60);


            PictureBox pb = sender as PictureBox;

            // Example: a press at (100,50) and the cursor at (40,80) give width -60 and height 30,
            // so the rectangle drawn is x 40, y 50, 60 wide and 30 high.
            if (isMouseDownSelectedScreenShot)
            {
                int pos_x, pos_y, width, height;

                width = e.X - selectedScreenShotStartPoint.X;
                height = e.Y - selectedScreenShotStartPoint.Y;


                pos_x = selectedScreenShotStartPoint.X;
                pos_y = selectedScreenShotStartPoint.Y;

                if (width < 0) //Left
                {
                    pos_x = e.X;
                    width = -width;
                }

                if (height < 0) //Up
                {
                    pos_y = e.Y;
                    height = -height;
                }

                selectedScreenShotSize = new Size(width, height);

                // Refresh repaints the snapshot and erases the previous rectangle; drawing through
                // CreateGraphics is not kept, so the rectangle must be drawn again after each
                // repaint.
                pb.Refresh();
                
                using (Graphics graphics = pb.CreateGraphics())
                    graphics.DrawRectangle(penSelectedAreaScreenShot, pos_x, pos_y, width, height);
                
                lbl.GetSize(height, width);

                // Shows the cursor position, not the selection size.
                lbl.Text = "X: " + e.X.ToString() + "   " + "Y: " + e.Y.ToString();
                lbl.Visible = true;

            }

           



        }

        void pictureBoxScreenShot_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a selection; the right and middle buttons act on release
            // without one.
            if (e.Button == MouseButtons.Left)
            {
            isMouseDownSelectedScreenShot = true;

          

            selectedScreenShotStartPoint = new Point(e.X, e.Y);

            }

            
        }

        void pictureBoxScreenShot_MouseUp(object sender, MouseEventArgs e)
        {
        



            Bitmap bitmap;

            // Needs an earlier left press on the overlay. The size comes from the last MouseMove,
            // so a click without a drag uses whatever size was stored before, which is empty on
            // first use.
            if (e.Button == MouseButtons.Left && isMouseDownSelectedScreenShot == true)
            {
                
                // The drawn rectangle's top-left corner: a drag to the left or upwards starts there,
                // not at the press point.
                bitmap = ScreenCapture.CaptureSelectedArea(Screen.PrimaryScreen.WorkingArea, new Point(Math.Min(selectedScreenShotStartPoint.X, e.X), Math.Min(selectedScreenShotStartPoint.Y, e.Y)), selectedScreenShotSize);
                lbl.Visible = false;

                #region check settings for upload / sound/ and directory
                if (UploadSettings.Default.Drop == true || UploadSettings.Default.SaveDrop == true)
                {
                    // DateTime.Now.ToString depends on the culture; replacing slashes and colons
                    // keeps it usable as a file name, so a time of 10:05:07 becomes 10-05-07.
                    string t = DateTime.Now.ToString();
                    // Saved first because the upload reads the file back from this same path,
                    // which is rebuilt the same way.
                    bitmap.Save(ApplicationSettings.Default.Directory + @"\" + t.Replace("/", "-").Replace(":", "-") + ".jpg", ImageFormat.Jpeg);
                    UploadDropBox imageToDropBox = new UploadDropBox();
                    Uri imageObj = imageToDropBox.Upload(ApplicationSettings.Default.Directory + @"\" + t.Replace("/", "-").Replace(":", "-") + ".jpg");
                    System.Diagnostics.Debug.WriteLine(imageObj.ToString());
                    // Opens the returned link with the shell's default handler.
                    System.Diagnostics.Process.Start(imageObj.ToString());
                }

                // With SaveGoogle alone, only the local file is kept. A new timestamp is taken
                // here, so if both services are on and the two saves fall in the same second, this
                // save overwrites the Dropbox file.
                if (UploadSettings.Default.Google == true || UploadSettings.Default.SaveGoogle == true)
                {
                    string t = DateTime.Now.ToString();
                    bitmap.Save(ApplicationSettings.Default.Directory + @"\" + t.Replace("/", "-").Replace(":", "-") + ".jpg", ImageFormat.Jpeg);

                    UploadPhoto uploadPhoto = new UploadPhoto();
                    if (UploadSettings.Default.Google == true)
                        uploadPhoto.UploadImage(ApplicationSettings.Default.Directory + @"\" + t.Replace("/", "-").Replace(":", "-") + ".jpg");
                }

                if (SoundsSettings.Default.PlaySound == true)
                {
                    SoundEvents soundEvents = new SoundEvents();
                    soundEvents.PlaySound(SoundsSettings.Default.SoundPath);
                }
                #endregion
        

                // The bitmap is handed over and not disposed here, so subscribers own it.
                if (SelectedScreenAreaCaptured != null)
                {
                    SelectedScreenAreaCaptured(this, bitmap);
                }

                // Ends the ShowDialog call in BeginStart.
                frmPictureBox.Dispose();
            }
            else if (e.Button == MouseButtons.Right)
            {
                
                // A fresh capture rather than the snapshot shown on the overlay, and no earlier
                // press is needed.
                bitmap = ScreenCapture.CaptureEntireScreen();
                lbl.Visible = false;
                #region check settings for upload / sound/ and directory
                if (UploadSettings.Default.Drop == true || UploadSettings.Default.SaveDrop == true)
                {
                    string t = DateTime.Now.ToString();
                    bitmap.Save(ApplicationSettings.Default.Directory + @"\" + t.Replace("/", "-").Replace(":", "-") + ".jpg", ImageFormat.Jpeg);
                    UploadDropBox imageToDropBox = new UploadDropBox();
                    Uri imageObj = imageToDropBox.Upload(ApplicationSettings.Default.Directory + @"\" + t.Replace("/", "-").Replace(":", "-") + ".jpg");
                    System.Diagnostics.Debug.WriteLine(imageObj.ToString());
                    System.Diagnostics.Process.Start(imageObj.ToString());
                }

                if (UploadSettings.Default.Google == true || UploadSettings.Default.SaveGoogle == true)
                {
                    string t = DateTime.Now.ToString();
                    bitmap.Save(ApplicationSettings.Default.Directory + @"\" + t.Replace("/", "-").Replace(":", "-") + ".jpg", ImageFormat.Jpeg);

                    UploadPhoto uploadPhoto = new UploadPhoto();
                    if (UploadSettings.Default.Google == true)
                        uploadPhoto.UploadImage(ApplicationSettings.Default.Directory + @"\" + t.Replace("/", "-").Replace(":", "-") + ".jpg");
                }


                if (SoundsSettings.Default.PlaySound == true)
                {
                    SoundEvents soundEvents = new SoundEvents();
                    soundEvents.PlaySound(SoundsSettings.Default.SoundPath);
                }
                #endregion
                if (SelectedScreenAreaCaptured != null)
                {
                    SelectedScreenAreaCaptured(this, bitmap);
                }
                frmPictureBox.Dispose();
            }
            else if (e.Button == MouseButtons.Middle)
            {
                //Snip by clicking mouse Middle Button;
              
                string str;
                // Taken once, so the Dropbox and Google saves in this branch write to the same
                // file.
                str = DateTime.Now.ToString();

                // A fixed origin and size, independent of any drag.
                bitmap = ScreenCapture.CaptureSelectedArea(Screen.PrimaryScreen.WorkingArea, new Point(290, 236), new Size(738, 452));
                lbl.Visible = false;
                #region check settings for upload / sound/ and directory
                if (UploadSettings.Default.Drop == true || UploadSettings.Default.SaveDrop == true)
                {
                    
                    bitmap.Save(ApplicationSettings.Default.Directory + @"\" + str.Replace("/", "-").Replace(":", "-") + ".jpg", ImageFormat.Jpeg);
                    UploadDropBox imageToDropBox = new UploadDropBox();
                    Uri imageObj = imageToDropBox.Upload(ApplicationSettings.Default.Directory + @"\" + str.Replace("/", "-").Replace(":", "-") + ".jpg");
                    System.Diagnostics.Debug.WriteLine(imageObj.ToString());
                    System.Diagnostics.Process.Start(imageObj.ToString());
                }

                if (UploadSettings.Default.Google == true || UploadSettings.Default.SaveGoogle == true)
                {
                    System.Drawing.Imaging.ImageCodecInfo jpgEncoder = ConstructJPEG();
                    // Unlike the other branches, this save uses ConstructJPEG's encoder with
                    // parameters built from ImageData.quality.
                    bitmap.Save(ApplicationSettings.Default.Directory + @"\" + str.Replace("/", "-").Replace(":", "-") + ".jpg", jpgEncoder, GetEncoderParameters(Upload.Google_Drive.ImageData.quality));

                    UploadPhoto uploadPhoto = new UploadPhoto();
                    if (UploadSettings.Default.Google == true)
                        uploadPhoto.UploadImage(ApplicationSettings.Default.Directory + @"\" + str.Replace("/", "-").Replace(":", "-") + ".jpg");
                }


                if (SoundsSettings.Default.PlaySound == true)
                {
                    SoundEvents soundEvents = new SoundEvents();
                    soundEvents.PlaySound(SoundsSettings.Default.SoundPath);
                }
                #endregion
                // Here the overlay is disposed before subscribers get the bitmap.
                frmPictureBox.Dispose();

                if (SelectedScreenAreaCaptured != null)
                {
                    SelectedScreenAreaCaptured(this, bitmap);
                }

                

            }

            
            }

        /// <summary>
        /// Releases the overlay if it is still open, and the pen; the next BeginStart after this
        /// would draw with a disposed pen.
        /// </summary>
        public void Dispose()
        {
            if (frmPictureBox != null && !frmPictureBox.IsDisposed)
            {
                frmPictureBox.Dispose();
            }

            if (penSelectedAreaScreenShot != null)
            {
                penSelectedAreaScreenShot.Dispose();
            }
        }
    }
}
