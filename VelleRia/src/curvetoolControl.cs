/*
 * A panel of image buttons that raises one event, ButtonChick, with a CurveToolButtonStype value
 * saying which button was clicked. Drawing-tool buttons (point, line, rectangle, broken, show-all,
 * select) act as a mutually exclusive group: the clicked one shows its ChickImage and the others
 * go back to their Image, with BackgroundImage as the visible state. One-shot buttons (sound,
 * color, clear, save, zoom) only raise the event. StyleColor swaps every button's Image/ChickImage
 * set and resets each BackgroundImage to Image, which also clears the pressed look. showSound
 * toggles the sound button and resizes the control.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using LibControls;

namespace VelleRia
{
    public partial class curvetoolControl : UserControl
    {
        /// <summary>
        /// Kinds reported through ButtonChick; values follow declaration order, so select is 0,
        /// ZoomOut is 11 and NULL is 12.
        /// </summary>
        public enum CurveToolButtonStype
        {
            select,
            point,
            line,
            rectangle,
            brokenline,
            sound,
            color,
            clear,
            save,
            all_point,
            ZoomIn,
            ZoomOut,
            NULL,
            /// <summary>
            /// An alias, not a new member: normal has the same value 0 as select, so a switch
            /// cannot have separate cases for both.
            /// </summary>
            normal = select
        }


        /// <summary>
        /// Backing field for StyleColor; it starts as the enum's default value and no images are
        /// applied until the setter runs.
        /// </summary>
        ColorStyle styleColor;
        [Category("CControls"), Description("已定颜色风格")]
        public ColorStyle StyleColor
        {
            get
            {
                return this.styleColor;
            }
            // Both branches store the value, so every assignment, even of the current style,
            // re-applies the image set and repaints.
            set
            {
                if (value != this.styleColor)
                {
                    this.styleColor = value;
                }
                else
                {
                    this.styleColor = value;
                }
                this.changeStyleColor(this.styleColor);
                // Passing true also invalidates the child buttons, so their new background images
                // are drawn.
                this.Invalidate(true);
            }
        }
        /// <summary>
        /// Picks the Image/ChickImage pair for each button from the resource set that matches the
        /// style. It then copies Image into BackgroundImage for every button in the panel. The zoom
        /// buttons are never reassigned here, so they keep their designer images in every style.
        /// </summary>
        private void changeStyleColor(ColorStyle styleColor)
        {
            switch (styleColor)
            {
                case ColorStyle.Default:
                    this.point.Image = VelleRia.Properties.Resources.pointtool1;
                    this.point.ChickImage = VelleRia.Properties.Resources.pointtool2;
                    this.line.Image = VelleRia.Properties.Resources.linetool1;
                    this.line.ChickImage = VelleRia.Properties.Resources.linetool2;
                    this.rectangle.Image = VelleRia.Properties.Resources.rectangletool1;
                    this.rectangle.ChickImage = VelleRia.Properties.Resources.rectangletool2;
                    this.broken.Image = VelleRia.Properties.Resources.brokenlinetool1;
                    this.broken.ChickImage = VelleRia.Properties.Resources.brokenlinetool2;
                    this.sound.Image = VelleRia.Properties.Resources.soundtool1;
                    this.sound.ChickImage = VelleRia.Properties.Resources.soundtool2;
                    this.color.Image = VelleRia.Properties.Resources.colortool1;
                    this.color.ChickImage = VelleRia.Properties.Resources.colortool2;
                    this.clear.Image = VelleRia.Properties.Resources.cleartool1;
                    this.clear.ChickImage = VelleRia.Properties.Resources.cleartool2;
                    this.save.Image = VelleRia.Properties.Resources.save1;
                    this.save.ChickImage = VelleRia.Properties.Resources.save2;
                    this.select.Image = VelleRia.Properties.Resources.select1;
                    this.select.ChickImage = VelleRia.Properties.Resources.select2;
                    this.buttonUser_all.Image = VelleRia.SkinResource.showAllDraw11;
                    this.buttonUser_all.ChickImage = VelleRia.SkinResource.showAllDraw12;
                    break;
                case ColorStyle.Lake:
                    this.point.Image = VelleRia.Skin2Resource.dot21;
                    this.point.ChickImage = VelleRia.Skin2Resource.dot22;
                    this.line.Image = VelleRia.Skin2Resource.line21;
                    this.line.ChickImage = VelleRia.Skin2Resource.line22;
                    this.rectangle.Image = VelleRia.Skin2Resource.rect21;
                    this.rectangle.ChickImage = VelleRia.Skin2Resource.rect22;
                    this.broken.Image = VelleRia.Skin2Resource.curve21;
                    this.broken.ChickImage = VelleRia.Skin2Resource.curve22;
                    this.sound.Image = VelleRia.Skin2Resource.sound21;
                    this.sound.ChickImage = VelleRia.Skin2Resource.sound22;
                    this.color.Image = VelleRia.Skin2Resource.color21;
                    this.color.ChickImage = VelleRia.Skin2Resource.color22;
                    this.clear.Image = VelleRia.Skin2Resource.clear21;
                    this.clear.ChickImage = VelleRia.Skin2Resource.clear22;
                    // Only ChickImage is set for save in this style, so save.Image stays whatever
                    // it was before.
                    this.save.ChickImage = VelleRia.Skin2Resource.save22;
                    this.select.Image = VelleRia.Skin2Resource.select21;
                    this.select.ChickImage = VelleRia.Skin2Resource.select22;
                    this.buttonUser_all.Image = VelleRia.Skin2Resource.showAllDraw21;
                    this.buttonUser_all.ChickImage = VelleRia.Skin2Resource.showAllDraw22;
                    break;
                // This case covers the same buttons as Lake and, again, changes only ChickImage
                // for save.
                case ColorStyle.Origin:
                    this.buttonUser_all.Image = VelleRia.Skin3Resource.showAllDraw31;
                    this.buttonUser_all.ChickImage = VelleRia.Skin3Resource.showAllDraw32;
                    this.point.Image = VelleRia.Skin3Resource.dot31;
                    this.point.ChickImage = VelleRia.Skin3Resource.dot32;
                    this.line.Image = VelleRia.Skin3Resource.line31;
                    this.line.ChickImage = VelleRia.Skin3Resource.line32;
                    this.rectangle.Image = VelleRia.Skin3Resource.rect31;
                    this.rectangle.ChickImage = VelleRia.Skin3Resource.rect32;
                    this.broken.Image = VelleRia.Skin3Resource.curve31;
                    this.broken.ChickImage = VelleRia.Skin3Resource.curve32;
                    this.sound.Image = VelleRia.Skin3Resource.sound31;
                    this.sound.ChickImage = VelleRia.Skin3Resource.sound32;
                    this.color.Image = VelleRia.Skin3Resource.color31;
                    this.color.ChickImage = VelleRia.Skin3Resource.color32;
                    this.clear.Image = VelleRia.Skin3Resource.clear31;
                    this.clear.ChickImage = VelleRia.Skin3Resource.clear32;
                    this.save.ChickImage = VelleRia.Skin3Resource.save32;
                    this.select.Image = VelleRia.Skin3Resource.select31;
                    this.select.ChickImage = VelleRia.Skin3Resource.select32;
                    break;
                // These styles change no images; the loop below still runs, so the buttons keep
                // their previous images but lose any pressed look.
                case ColorStyle.LinkRed:
                    break;
                case ColorStyle.Green:
                    break;
            }
            // The loop runs over every child of the panel, including the hidden ones, so each
            // button, including the currently chosen tool, goes back to its unpressed image.
            foreach (ButtonUser.ButtonUser buttonuser in this.flowLayoutPanel1.Controls)
            {
                // Any exception while setting one button's background is swallowed, so the rest of
                // the buttons are still updated.
                try
                {
                        buttonuser.BackgroundImage = buttonuser.Image;
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Signature for ButtonChick subscribers; the sender is the clicked ButtonUser.
        /// </summary>
        public delegate void ScrollChangedEventHandler(object sender, CurveToolButtonStype buttonstype);
        /// <summary>
        /// Multicast delegate that holds all ButtonChick subscribers; it is changed only through
        /// the accessors below and called directly by the click handlers.
        /// </summary>
        ScrollChangedEventHandler buttonChickHandler;

        public event ScrollChangedEventHandler ButtonChick
        {
            // Lock-free add: it reads the current delegate, builds a combined copy, and publishes
            // that copy only if the field still holds the value it read.
            add
            {
                ScrollChangedEventHandler oldBack;
                ScrollChangedEventHandler currentBack = this.buttonChickHandler;
                do {
                    oldBack = currentBack;
                    ScrollChangedEventHandler newBack = (ScrollChangedEventHandler)Delegate.Combine(oldBack, value); 
                    // CompareExchange returns what the field held. If another thread changed the
                    // field in the meantime, that value differs from oldBack and the loop retries
                    // with it, so no concurrent add or remove is lost.
                    currentBack = System.Threading.Interlocked.CompareExchange<ScrollChangedEventHandler>(ref this.buttonChickHandler, newBack, oldBack); 
                } while ((object)currentBack != (object)oldBack);
            }
            // Same retry loop as add. Delegate.Remove returns the list unchanged when value is not
            // subscribed, so removing an unknown handler has no effect.
            remove
            {
                ScrollChangedEventHandler oldBack;
                ScrollChangedEventHandler currentBack = this.buttonChickHandler;
                do {
                    oldBack = currentBack; 
                    ScrollChangedEventHandler newBack = (ScrollChangedEventHandler)Delegate.Remove(oldBack, value); 
                    currentBack = System.Threading.Interlocked.CompareExchange<ScrollChangedEventHandler>(ref this.buttonChickHandler, newBack, oldBack); 
                } while ((object)currentBack != (object)oldBack);
            }
        }
        public curvetoolControl()
        {
            // Must come first: initLang uses toolTip1 and the buttons, which exist only after
            // InitializeComponent.
            InitializeComponent();
            this.initLang();
        }

        /// <summary>
        /// Replaces the English tooltips set in the designer with strings that LangSub looks up by
        /// key; calling it again re-applies the current language.
        /// </summary>
        public  void initLang()//语言初始化
        {
            toolTip1.SetToolTip(this.buttonUser_all, LangSub.thisLangString("curvetoolControl_show_all_obj"));   
            toolTip1.SetToolTip(this.point, LangSub.thisLangString("curvetoolControl_draw_dot"));
            toolTip1.SetToolTip(this.line, LangSub.thisLangString("curvetoolControl_draw_line"));
            toolTip1.SetToolTip(this.rectangle, LangSub.thisLangString("curvetoolControl_draw_rect"));
            toolTip1.SetToolTip(this.save, LangSub.thisLangString("irControl_save_as"));
            toolTip1.SetToolTip(this.sound, LangSub.thisLangString("curvetoolControl_play_sound"));
            toolTip1.SetToolTip(this.clear, LangSub.thisLangString("curvetoolControl_clear_all_obj"));
            toolTip1.SetToolTip(this.color, LangSub.thisLangString("curvetoolControl_setting_obj_color"));
            // This tooltip is a fixed English string and is not looked up through LangSub.
            toolTip1.SetToolTip(this.broken, "Add polygonal line");
            toolTip1.SetToolTip(this.select, LangSub.thisLangString("curvetoolControl_select_obj"));
        }
         
  




        /// <summary>
        /// Shared Click handler for the drawing-tool buttons. It marks the sender as pressed,
        /// resets the other tool buttons to their plain images, and then raises ButtonChick with
        /// the matching kind. For example, clicking line shows line's ChickImage, resets point,
        /// rectangle, broken, show-all and select, and reports CurveToolButtonStype.line.
        /// </summary>
        public void buttonUser1_Click(object sender, EventArgs e)
        {
            ButtonUser.ButtonUser buttonuser = (ButtonUser.ButtonUser)(sender);

            // The pressed look is set before the branch, so it applies even to a sender that
            // matches no branch.
            buttonuser.BackgroundImage = buttonuser.ChickImage;

            if (buttonuser == this.point)
            {  
                line.BackgroundImage = line.Image;
                rectangle.BackgroundImage = rectangle.Image;//按鈕互斥       
                broken.BackgroundImage = broken.Image;
                buttonUser_all.BackgroundImage = buttonUser_all.Image;
                select.BackgroundImage = select.Image; 
                this.buttonChickHandler(sender, CurveToolButtonStype.point);
            }
            else if (buttonuser == this.line)
            {
                point.BackgroundImage = point.Image;     
                rectangle.BackgroundImage = rectangle.Image;//按鈕互斥                
                broken.BackgroundImage = broken.Image;
                buttonUser_all.BackgroundImage = buttonUser_all.Image;
                select.BackgroundImage = select.Image; 
                this.buttonChickHandler(sender, CurveToolButtonStype.line);
            }
            else if (buttonuser == this.rectangle)
            {
                line.BackgroundImage = line.Image;
                point.BackgroundImage = point.Image;//按鈕互斥    
                broken.BackgroundImage = broken.Image; 
                buttonUser_all.BackgroundImage = buttonUser_all.Image;
                select.BackgroundImage = select.Image; 
                this.buttonChickHandler(sender, CurveToolButtonStype.rectangle);
                
            }
            else if (buttonuser == this.broken)
            {
                line.BackgroundImage = line.Image;
                rectangle.BackgroundImage = rectangle.Image;//按鈕互斥      
                point.BackgroundImage = point.Image;
                buttonUser_all.BackgroundImage = buttonUser_all.Image;
                select.BackgroundImage = select.Image; 
                this.buttonChickHandler(sender, CurveToolButtonStype.brokenline);
            }
            else if (buttonuser == this.buttonUser_all) 
            {
                line.BackgroundImage = line.Image;
                rectangle.BackgroundImage = rectangle.Image;//按鈕互斥    
                point.BackgroundImage = point.Image;  
                broken.BackgroundImage = broken.Image;
                select.BackgroundImage = select.Image; 
                // The show-all button reports all_point, not a kind named after the button.
                this.buttonChickHandler(sender, CurveToolButtonStype.all_point);
            }
            else if (buttonuser == this.select)
            {
                this.point.BackgroundImage = this.point.Image;
                this.line.BackgroundImage = this.line.Image;
                this.rectangle.BackgroundImage = this.rectangle.Image;
                this.buttonUser_all.BackgroundImage = this.buttonUser_all.Image;
                this.buttonChickHandler(sender, CurveToolButtonStype.select);
            }
        }
        /// <summary>
        /// Click handler for the one-shot buttons. It changes no images, so these buttons never
        /// stay pressed and do not affect which drawing tool looks selected.
        /// </summary>
        private void buttonUser5_Click(object sender, EventArgs e)
        {  
            ButtonUser.ButtonUser buttonuser = (ButtonUser.ButtonUser)(sender);
            if (buttonuser == this.sound)
            {
                buttonChickHandler(sender, CurveToolButtonStype.sound);
            }
            else if (buttonuser == this.color)
            {
                ColorDialog dialog = new ColorDialog();
                // Only OK raises the event; the chosen Color is stored in the button's Tag first,
                // so a subscriber reads it from sender.Tag. Cancel raises nothing.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ((ButtonUser.ButtonUser)sender).Tag = dialog.Color;
                    buttonChickHandler(sender, CurveToolButtonStype.color);
                }
            }
            else if (buttonuser == this.clear)
            {
                buttonChickHandler(sender, CurveToolButtonStype.clear);
            }
            else if (buttonuser == this.save)
            {
                buttonChickHandler(sender, CurveToolButtonStype.save); 
            }
            else if (buttonuser == this.ButtonZoomIn)
            {
                buttonChickHandler(sender, CurveToolButtonStype.ZoomIn);
            }
            else if (buttonuser == this.ButtonZoomOut)
            {
                buttonChickHandler(sender, CurveToolButtonStype.ZoomOut);
            }
        }

        private bool showsound;
        /// <summary>
        /// Shows or hides the sound button and resizes the control and panel to match.
        /// </summary>
        public bool showSound {
            get {
                return showsound;
            }
            set {
                showsound = value;

                if (value)
                {
                    this.sound.Visible = true; 
                    // Both branches use the same height because sound shares rectangle's row. In
                    // the designer layout, rectangle spans y 143 to 172, so Height becomes 178.
                    // That leaves the row starting at 178, holding broken and save, outside the
                    // visible area.
                    this.Height = this.rectangle.Bottom + 6;
                    sound.Enabled = true;
                    flowLayoutPanel1.Height = this.Height;
                }
                else
                {
                    sound.Visible = value;
                    sound.Enabled = value;
                    this.Height = this.rectangle.Bottom + 6;
                    flowLayoutPanel1.Height = this.Height;
                }
            }
        }
    }
}
