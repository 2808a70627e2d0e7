/*
 * Drives a USB evaluation board through the CyUSB library. At startup it loads firmware onto the
 * FX2 controller and configures a control endpoint whose vendor requests carry a 16-bit register
 * word in the setup Value field. With no command-line arguments it shows Form1: the form's load
 * event writes default settings, and its buttons write, read back, or step the filter corner up
 * and down. With arguments it writes one word built from them and then ends. The handlers share
 * the static device, the endpoint settings and a 25-byte buffer, and each register read decodes
 * bytes 0 and 1 of that buffer. Main must set the endpoint's Target, ReqType, ReqCode and Index
 * before any handler runs, because the handlers change only Direction and Value.
 */
using System;
using System.Windows.Forms;
using CyUSB;

namespace ADRF6510_03082010
{
    /// <summary>
    /// Keeps all device state in static fields so the form's event handlers, attached in Main,
    /// share one device, one buffer and one endpoint configuration.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Holds the result of the most recent XferData call; each transfer overwrites it.
        /// </summary>
        static bool xferdatasuccess;
        /// <summary>
        /// Holds the result of the most recent LoadExternalRam call; the load in Main replaces the
        /// value set by initial_configure.
        /// </summary>
        static bool loaded;
        /// <summary>
        /// initial_configure copies this string into the identification block from index 13. With
        /// the 25-byte buffer it can hold at most 12 characters; here it has 8, leaving indexes 21
        /// to 24 for padding.
        /// </summary>
        static String device_generic = "ADRF6518"; 
        /// <summary>
        /// Filled once in Main with the devices matched by the CyUSB driver; both initial_configure
        /// and Main index into it.
        /// </summary>
        static USBDeviceList myusbdevicelist;
        static CyUSB.CyFX2Device mydevice;
        /// <summary>
        /// Passed by reference to every XferData call, so a call may change it, and later transfers
        /// then use the changed length.
        /// </summary>
        static int buf_len = 25;
        /// <summary>
        /// One buffer serves every transfer. A register read leaves the two status bytes in buf[0]
        /// and buf[1], and each handler decodes them right after its own read.
        /// </summary>
        static byte[] buf = new byte[buf_len];

       
 /// <summary>
 /// Created when the class initializes, so Main can attach handlers to its controls before
 /// Application.Run shows it.
 /// </summary>
 static Form1 mainform = new Form1();


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            // Must run before any window is created for visual styles to take effect.
            Application.EnableVisualStyles();

 // Load fires when Application.Run shows the form, so the default write happens only in the
 // interactive path, never when arguments are given.
 mainform.Load += new System.EventHandler(mainform_Load);
            mainform.write_button.Click += new System.EventHandler(write_button_Click);
            mainform.read_button.Click += new System.EventHandler(read_button_Click);
            mainform.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(vScrollBar1_Scroll);
            mainform.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox1_KeyDown);
            mainform.Freq_PlusOne.Click += new System.EventHandler(Freq_PlusOne_Click);
            mainform.Freq_MinusOne.Click += new System.EventHandler(Freq_MinusOne_Click);


            // Lists the devices bound to the CyUSB driver; both checks below depend on its Count.
            myusbdevicelist = new USBDeviceList(CyConst.DEVICES_CYUSB);
            //POWER - UP INITIALIZE
            if (myusbdevicelist.Count > 0)
                initial_configure();
            // The check above has already configured a device if one is present. This check stops
            // the program when none is, and Application.Exit here leaves Main without starting the
            // message loop.
            if (myusbdevicelist.Count == 0)
                            {
                    MessageBox.Show("RALDAREN ADRF6518 Evaluation Board not found");
                    Application.Exit();
            }
       
       
        else
        {   
             // Selects the device by vendor ID 0x0456 and product ID 0x7050 rather than by list
             // position, and replaces the mydevice that initial_configure set.
             mydevice = myusbdevicelist[0x0456,0x7050] as CyFX2Device;
             // Reset(1) holds the FX2 core in reset while LoadExternalRam writes the firmware
             // image; Reset(0) then releases it so the loaded code starts.
             mydevice.Reset(1);
             loaded = mydevice.LoadExternalRam("ADRF6518.hex");
             mydevice.Reset(0);
             // These settings stay in force for every later transfer. Because handlers only switch
             // Direction and Value, every register write and read goes out as vendor request 0xDD
             // with Index 0, replacing the 0xDE request that initial_configure set.
             mydevice.ControlEndPt.Target = CyConst.TGT_DEVICE;
             mydevice.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
             mydevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
             mydevice.ControlEndPt.ReqCode = 0xDD;
             mydevice.ControlEndPt.Value = 0;
             mydevice.ControlEndPt.Index = 0;
			// With no arguments the form runs and the handlers drive the device. With arguments,
			// one register word is written and Main ends without showing the form.
			if(args.Length == 0)
				Application.Run(mainform);
			else
			{
				// The arguments are read out of order: positions 0 to 6 are enable, gain, variable
				// gain, amplifier gain, attenuation, power select and bandwidth. Fewer than seven
				// arguments make the args indexing throw, and non-numeric ones make int.Parse
				// throw.
				int enable = int.Parse(args[0]);
				int pa_ampselect = int.Parse(args[5]);
				int gain = int.Parse(args[1]);
				int vargain = int.Parse(args[2]);
				int ampgain = int.Parse(args[3]);
				int attenuation = int.Parse(args[4]);
				int bwsel = int.Parse(args[6]);
                mydevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
            // Packs the fields into one 16-bit word: bit 0 is always set, bit 1 is enable, bit 2
            // gain, bits 3-4 variable gain, bits 5-6 amplifier gain, bits 7-8 attenuation, bit 9
            // power select and bits 10-15 bandwidth. Fields are added, not masked, so an
            // out-of-range value spills into the next field. With every field at its maximum the
            // sum is 1+2+4+24+96+384+512+64512 = 65535.
            mydevice.ControlEndPt.Value = (ushort)((1+(2*enable)+(4*gain)+(8*vargain)+(32*ampgain)+(128*attenuation) + (512*pa_ampselect) + (1024*bwsel)));
            // The register word rides in the request's Value field, which is why each write
            // changes only Value before calling XferData.
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

			}
        }
        }


         /// <summary>
         /// Writes a fixed default word, reads it back and loads the decoded fields into both the
         /// combo boxes and the text boxes, so the controls that the write button later reads start
         /// out matching the device.
         /// </summary>
         private static void mainform_Load(object sender, System.EventArgs e)
        {

            // Direction is set before each transfer because an earlier handler may have left it
            // pointing from the device.
            mydevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;

            int ENABLE = 0;
            int PA_AMPSELECT = 0;
            int GAIN = 0;
            int VARGAIN = 3;
            int AMPGAIN = 3;
            int ATTENUATION = 2;
            int BWSEL = 63;

            // With these defaults the word is 1 + 8*3 + 32*3 + 128*2 + 1024*63 = 1 + 24 + 96 + 256
            // + 64512 = 64889.
            mydevice.ControlEndPt.Value = (ushort)((1 + (2 * ENABLE) + (4 * GAIN) + (8 * VARGAIN) + (32 * AMPGAIN) + (128 * ATTENUATION) + (512 * PA_AMPSELECT) + (1024 * BWSEL)));
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            //read part 1
            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
            // Value 0 with Direction from the device makes the same 0xDD request a read; the
            // device returns its current settings into buf.
            mydevice.ControlEndPt.Value = 0;
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            // The readback is the written word shifted down one bit, dropping the constant bit 0.
            // Write bits 1-8 arrive in Part1 bits 0-7, bit 9 arrives in Part2 bit 0, and bits
            // 10-15 arrive in Part2 bits 1-6.
            int Part1 = buf[0];
            int Part2 = buf[1];

            //formatting variables
            int mode =      Part1 & 0x01;
            // Example: Part1 = 0x9C (1001 1100) gives mode 0, highlow 0, vargain 3, amp 1 and
            // atten 2; Part2 = 0x7F gives highpower 1 and corner 63.
            int highlow =	((Part1 & 0x02)>>1);
            int vargain =	((Part1 & 0x0c)>>2);
            int amp =		((Part1 & 0x30)>>4);
            int atten =	    ((Part1 & 0xc0)>>6);
            int highpower =	Part2 & 0x01;
            int corner =		((Part2 & 0x7e)>>1);

 // gain textbox6
            mainform.textBox6.Text = string.Format("{0}", (highlow));
            // The combo box index comes from parsing the number just written to textBox6, so this
            // must run before the same box is overwritten with a dB label further down.
            mainform.comboBox5.SelectedIndex = int.Parse(mainform.textBox6.Text);
			
			//variable gain textbox 5
            mainform.textBox5.Text = string.Format("{0}", (vargain));
			
			// Same pattern: comboBox4 is set from the bare number before textBox5 receives its
			// label.
			mainform.comboBox4.SelectedIndex = int.Parse(mainform.textBox5.Text);

			//variable amp textbox 4
            mainform.textBox4.Text = string.Format("{0}", (amp));
			
			// comboBox3 is set from the bare amplifier code before textBox4 receives its label.
			mainform.comboBox3.SelectedIndex = int.Parse(mainform.textBox4.Text);

            //cut off
            mainform.textBox3.Text = string.Format("{0}", (corner));

            // Combo items start at corner 1, so the index is corner minus 1. A bypassed filter
            // (corner 0) gives index -1, which leaves comboBox1 with no selection.
            mainform.comboBox1.SelectedIndex = int.Parse(mainform.textBox3.Text) - 1;

			//attenuation
            if (atten == 3)
            {
                // Attenuation code 3 is shown as 2, which keeps the combo index within 0 to 2 and
                // means the Error branch below is not reached from this handler.
                atten = 2;
            }

            mainform.textBox1.Text = string.Format("{0}", (atten));

            mainform.comboBox2.SelectedIndex = int.Parse(mainform.textBox1.Text); 

            mainform.textBox2.Text = string.Format("{0}", (mode));

			// From here each numeric field is replaced by a label: highlow 0 shows as 3 dB and 1
			// as 9 dB.
			if (highlow == 0)
			{
				mainform.textBox6.Text = string.Format("{0}", ("3 dB"));
			}
            else
			{
                mainform.textBox6.Text = string.Format("{0}", ("9 dB"));
			}

			// Variable gain codes 0 to 3 map to 21, 18, 15 and 12 dB, falling 3 dB per step.
			if (vargain == 0)
			{
                mainform.textBox5.Text = string.Format("{0}", ("21 dB"));

			}
			else if (vargain == 1)
			{


                mainform.textBox5.Text = string.Format("{0}", ("18 dB"));

			}
			else if (vargain == 2)
			{


                mainform.textBox5.Text = string.Format("{0}", ("15 dB"));


			}

			else
			{
                mainform.textBox5.Text = string.Format("{0}", ("12 dB"));


			}

			// Amplifier codes use the same 21 to 12 dB table as variable gain.
			if (amp == 0)
			{
                mainform.textBox4.Text = string.Format("{0}", ("21 dB"));
		
			}
            else if (amp == 1)
			{

                mainform.textBox4.Text = string.Format("{0}", ("18 dB"));

			}
			else if (amp == 2)
			{

                mainform.textBox4.Text = string.Format("{0}", ("15 dB"));

			}

			else
			{

                mainform.textBox4.Text = string.Format("{0}", ("12 dB"));

			}

            // Replaces the bare corner number written above with an MHz label, after comboBox1 has
            // already been set from it.
            mainform.textBox3.Text = string.Format("{0}", (corner + " " + "MHz"));

			if (atten == 0)
			{
                mainform.textBox1.Text = string.Format("{0}", ("15 dB"));

			}
			else if (atten == 1)
			{

                mainform.textBox1.Text = string.Format("{0}", ("12 dB"));

			}
			else if (atten == 2)
			{

                mainform.textBox1.Text = string.Format("{0}", ("9 dB"));

			}

			else
			{

                mainform.textBox1.Text = string.Format("{0}", ("Error"));

			}

            //output mode
			if( highpower == 0 )
			{
                mainform.textBox7.Text = string.Format("{0}", ("Low Power"));

			}
			else
			{

                mainform.textBox7.Text = string.Format("{0}", ("High Power"));

			}

			//filter

			if( corner == 0 )
			{
                // A corner of 0 means the filter is bypassed; write_button_Click produces this by
                // forcing BWSEL to 0.
                mainform.textBox8.Text = string.Format("{0}", ("Bypassed"));

			}
			else
			{

                mainform.textBox8.Text = string.Format("{0}", ("Active"));

			}
			
			// The Enable value written from vScrollBar2 comes back here as mode, with 0 labelled
			// Enabled.
			if( mode == 0 )
			{
                mainform.textBox2.Text = string.Format("{0}", ("Enabled"));

			}
			else
			{

                mainform.textBox2.Text = string.Format("{0}", ("Disabled"));

			}
			

         }



        /// <summary>
        /// Reads the device state and refreshes only the text boxes. Unlike the load handler it
        /// leaves the combo boxes and scroll bars unchanged, so a later write still sends what the
        /// controls hold.
        /// </summary>
        private static void read_button_Click(object sender, System.EventArgs e)
        {



            // Read back partial register
            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
            // Value must be zeroed because it still holds the last written word.
            mydevice.ControlEndPt.Value = 0;
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            // Decodes with the same masks as the other handlers; a change to the register layout
            // has to be made in every copy of these masks.
            int Part1 = buf[0];
            int Part2 = buf[1];


              //formatting variables
            int mode =      Part1 & 0x01;
            int highlow =	((Part1 & 0x02)>>1);
            int vargain =	((Part1 & 0x0c)>>2);
            int amp =		((Part1 & 0x30)>>4);
            int atten =	    ((Part1 & 0xc0)>>6);
            int highpower =	Part2 & 0x01;
            int corner =		((Part2 & 0x7e)>>1);


			if (highlow == 0)
			{
                mainform.textBox6.Text = string.Format("{0}", ("3 dB"));

			}
            else
			{
                mainform.textBox6.Text = string.Format("{0}", ("9 dB"));

			}


			//variable gain textbox 5
			if (vargain == 0)
			{
                mainform.textBox5.Text = string.Format("{0}", ("21 dB"));


			}
            else if (vargain == 1)
			{
                mainform.textBox5.Text = string.Format("{0}", ("18 dB"));

			}
			else if (vargain == 2)
			{


                mainform.textBox5.Text = string.Format("{0}", ("15 dB"));

			}

			else
			{
                mainform.textBox5.Text = string.Format("{0}", ("12 dB"));

			}



			

			//variable amp textbox 4
			if (amp == 0)
			{
                mainform.textBox4.Text = string.Format("{0}", ("21 dB"));


			}
            else if (amp == 1)
			{
                mainform.textBox4.Text = string.Format("{0}", ("18 dB"));

			}
			else if (amp == 2)
			{


                mainform.textBox4.Text = string.Format("{0}", ("15 dB"));

			}

			else
			{
                mainform.textBox4.Text = string.Format("{0}", ("12 dB"));

			}



			

            //cut off

            mainform.textBox3.Text = string.Format("{0}", (corner + " " + "MHz"));


            // There is no fold of code 3 here, so a device returning 3 shows Error.
            if (atten == 0)
            {
                mainform.textBox1.Text = string.Format("{0}", ("15 dB"));

            }
            else if (atten == 1)
            {

                mainform.textBox1.Text = string.Format("{0}", ("12 dB"));

            }
            else if (atten == 2)
            {

                mainform.textBox1.Text = string.Format("{0}", ("9 dB"));

            }

            else
            {

                mainform.textBox1.Text = string.Format("{0}", ("Error"));

            }




			//filter

			if(corner == 0)
			{
                mainform.textBox8.Text = string.Format("{0}", ("Bypassed"));

			}
			else
			{

                mainform.textBox8.Text = string.Format("{0}", ("Active"));

			}
			
			

			
            //output mode


			
			if( highpower == 0 )
			{
                mainform.textBox7.Text = string.Format("{0}", ("Low Power"));

			}
			else
			{

                mainform.textBox7.Text = string.Format("{0}", ("High Power"));

			}

			
			
			if( mode == 0 )
			{
                mainform.textBox2.Text = string.Format("{0}", ("Enabled"));

			}
			else
			{

                mainform.textBox2.Text = string.Format("{0}", ("Disabled"));

			}
			



        }


        /// <summary>
        /// Attached in Main but empty, so key presses in textBox1 get only the control's default
        /// handling.
        /// </summary>
        private static void textBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Attached in Main but empty; vScrollBar1's position matters only when write_button_Click
        /// reads it.
        /// </summary>
        private static void vScrollBar1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
        }


        /// <summary>
        /// Builds the word from the current controls, writes it, then reads the device back so the
        /// text boxes show what the device holds rather than what was requested.
        /// </summary>
        private static void write_button_Click(object sender, System.EventArgs e)
        {
            mydevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;

            //int-formatted variables
            int Enable = mainform.vScrollBar2.Value - 1;
            // Each scroll bar value is reduced by 1, so bars at 1 or 2 give 0 or 1; larger values
            // would spill into higher bits when added below.
            int BYPASS = mainform.vScrollBar3.Value - 1;
            int PA_AMPSELECT = mainform.vScrollBar1.Value - 1;
            int GAIN = mainform.comboBox5.SelectedIndex;
            int VARGAIN = mainform.comboBox4.SelectedIndex;
            int AMPGAIN = mainform.comboBox3.SelectedIndex;
            int ATTENUATION = mainform.comboBox2.SelectedIndex;
            // Item index 0 is corner 1, matching the corner minus 1 used when the combo is set
            // from a readback.
            int BWSEL = mainform.comboBox1.SelectedIndex + 1;
            // Shows the chosen corner only briefly; the power label further down overwrites
            // textBox7.
            mainform.textBox7.Text = string.Format("{0}", (BWSEL));

            // Bypass forces the bandwidth field to 0, which the readback reports as corner 0,
            // labelled Bypassed.
            if (BYPASS == 1)
            {
                BWSEL = 0;
            }

        

            // Example: Enable 1, GAIN 0, VARGAIN 2, AMPGAIN 1, ATTENUATION 0, PA_AMPSELECT 0 and
            // BWSEL 10 give 1+2+16+32+10240 = 10291.
            mydevice.ControlEndPt.Value = (ushort)((1 + (2 * Enable) + (4 * GAIN) + (8 * VARGAIN) + (32 * AMPGAIN) + (128 * ATTENUATION) + (512 * PA_AMPSELECT) + (1024 * BWSEL)));
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);



            //read part 1
            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;

            // Zeroing Value turns the same request into a read after the write.
            mydevice.ControlEndPt.Value = 0;
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            int Part1 = buf[0];
            int Part2 = buf[1];

            //formatting variables
            int mode = Part1 & 0x01;
            int highlow = ((Part1 & 0x02) >> 1);
            int vargain = ((Part1 & 0x0c) >> 2);
            int amp = ((Part1 & 0x30) >> 4);
            int atten = ((Part1 & 0xc0) >> 6);
            int highpower = Part2 & 0x01;
            int corner = ((Part2 & 0x7e) >> 1);


            if (highlow == 0)
            {
                mainform.textBox6.Text = string.Format("{0}", ("3 dB"));

            }
            else
            {
                mainform.textBox6.Text = string.Format("{0}", ("9 dB"));

            }


            //variable gain textbox 5
            if (vargain == 0)
            {
                mainform.textBox5.Text = string.Format("{0}", ("21 dB"));


            }

            else if (vargain == 1)
            {


                mainform.textBox5.Text = string.Format("{0}", ("18 dB"));

            }
            else if (vargain == 2)
            {


                mainform.textBox5.Text = string.Format("{0}", ("15 dB"));

            }

            else
            {
                mainform.textBox5.Text = string.Format("{0}", ("12 dB"));

            }



  

            //variable amp textbox 4
            if (amp == 0)
            {
                mainform.textBox4.Text = string.Format("{0}", ("21 dB"));


            }
            else if (amp == 1)
            {
                mainform.textBox4.Text = string.Format("{0}", ("18 dB"));

            }
            else if (amp == 2)
            {


                mainform.textBox4.Text = string.Format("{0}", ("15 dB"));

            }

            else
            {
                mainform.textBox4.Text = string.Format("{0}", ("12 dB"));

            }



    

            //cut off

            mainform.textBox3.Text = string.Format("{0}", (corner + " " + "MHz"));


            // Code 3 shows Error here, since this handler does not fold it.
            if (atten == 0)
            {
                mainform.textBox1.Text = string.Format("{0}", ("15 dB"));

            }
            else if (atten == 1)
            {

                mainform.textBox1.Text = string.Format("{0}", ("12 dB"));

            }
            else if (atten == 2)
            {

                mainform.textBox1.Text = string.Format("{0}", ("9 dB"));

            }

            else
            {

                mainform.textBox1.Text = string.Format("{0}", ("Error"));

            }




            //filter

            if (corner == 0)
            {
                // Reports Bypassed whenever the write above sent BWSEL 0.
                mainform.textBox8.Text = string.Format("{0}", ("Bypassed"));

            }
            else
            {

                mainform.textBox8.Text = string.Format("{0}", ("Active"));

            }

            //output mode


            if (highpower == 0)
            {
                mainform.textBox7.Text = string.Format("{0}", ("Low Power"));

            }
            else
            {

                mainform.textBox7.Text = string.Format("{0}", ("High Power"));

            }



            if (mode == 0)
            {
                mainform.textBox2.Text = string.Format("{0}", ("Enabled"));

            }
            else
            {

                mainform.textBox2.Text = string.Format("{0}", ("Disabled"));

            }




        }




     /// <summary>
     /// Reads the current state, raises the 6-bit corner by one while keeping every other field,
     /// writes the result and reads back to refresh the display.
     /// </summary>
     private static void Freq_PlusOne_Click(object sender, System.EventArgs e)
        {
            // first read back part of the reg curr stored
         // read back part 1
            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
            // The read comes first so the write below can resend the other fields unchanged.
            mydevice.ControlEndPt.Value = 0;
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            int Part1 = buf[0];
            int Part2 = buf[1];

            //formatting variables
            int mode = Part1 & 0x01;
            int highlow = ((Part1 & 0x02) >> 1);
            int vargain = ((Part1 & 0x0c) >> 2);
            int amp = ((Part1 & 0x30) >> 4);
            int atten = ((Part1 & 0xc0) >> 6);
            int highpower = Part2 & 0x01;
            int corner = ((Part2 & 0x7e) >> 1);

            //filter

            if (corner == 0)
            {

                // A bypassed filter has corner 0, and stepping it to 1 would make the readback
                // report Active, so the handler warns and returns without writing.
                MessageBox.Show("Filter is Bypassed.  Frequency will not increment!  Please Activate Filter to use the inrement function"); 
                return;
            }



            //write part
            mydevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
            int newcorner = corner + 1;
            if (newcorner > 63) // 63 is max filter corner
            {
                // The corner field has 6 bits. 64 * 1024 = 65536 sets bit 16, which the ushort
                // cast drops, leaving the bandwidth bits at 0. The clamp keeps that from
                // happening.
                newcorner = 63;
                MessageBox.Show("Filter cannot go past 63 MHz.  Filter Corner automatically set to 63 MHz.");
            }


            // Readback fields go back into the write slots in order, because the readback is the
            // written word shifted down one bit: mode to enable, highlow to gain, highpower to
            // power select. Example: corner 20 becomes 21, adding 21 * 1024 = 21504.
            mydevice.ControlEndPt.Value = (ushort)((1 + (2 * mode) + (4 * highlow) + (8 * vargain) + (32 * amp) + (128 * atten) + (512 * highpower) + (1024 * newcorner)));
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

              // Read back part
            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
            // Value is reset so the request reads instead of writing the word again.
            mydevice.ControlEndPt.Value = 0;
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            Part1 = buf[0];
            Part2 = buf[1];


            //formatting variables
            mode = Part1 & 0x01;
            highlow = ((Part1 & 0x02) >> 1);
            vargain = ((Part1 & 0x0c) >> 2);
            amp = ((Part1 & 0x30) >> 4);
            atten = ((Part1 & 0xc0) >> 6);
            highpower = Part2 & 0x01;
            corner = ((Part2 & 0x7e) >> 1);


            mainform.textBox3.Text = string.Format("{0}", (corner));

            // As in the load handler, comboBox1 is set through the bare number before textBox3
            // receives its MHz label further down.
            mainform.comboBox1.SelectedIndex = int.Parse(mainform.textBox3.Text) - 1;

			
			if (highlow == 0)
			{
                mainform.textBox6.Text = string.Format("{0}", ("3 dB"));

			}
            else
			{
                mainform.textBox6.Text = string.Format("{0}", ("9 dB"));

			}


			//variable gain textbox 5
			if (vargain == 0)
			{
                mainform.textBox5.Text = string.Format("{0}", ("21 dB"));


			}
            else if (vargain == 1)
			{
                mainform.textBox5.Text = string.Format("{0}", ("18 dB"));

			}
			else if (vargain == 2)
			{


                mainform.textBox5.Text = string.Format("{0}", ("15 dB"));

			}

			else
			{
                mainform.textBox5.Text = string.Format("{0}", ("12 dB"));

			}



			

			//variable amp textbox 4
			if (amp == 0)
			{
                mainform.textBox4.Text = string.Format("{0}", ("21 dB"));


			}
            else if (amp == 1)
			{
                mainform.textBox4.Text = string.Format("{0}", ("18 dB"));

			}
			else if (amp == 2)
			{


                mainform.textBox4.Text = string.Format("{0}", ("15 dB"));

			}

			else
			{
                mainform.textBox4.Text = string.Format("{0}", ("12 dB"));

			}



			

            //cut off

            mainform.textBox3.Text = string.Format("{0}", (corner + " " + "MHz"));


            //attenuation
            if (atten == 0)
            {
                mainform.textBox1.Text = string.Format("{0}", ("15 dB"));

            }
            else if (atten == 1)
            {

                mainform.textBox1.Text = string.Format("{0}", ("12 dB"));

            }
            else if (atten == 2)
            {

                mainform.textBox1.Text = string.Format("{0}", ("9 dB"));

            }

            else
            {

                // Code 3 shows Error, since this handler does not fold it.
                mainform.textBox1.Text = string.Format("{0}", ("Error"));

            }




			//filter

			if( corner == 0 )
			{
                mainform.textBox8.Text = string.Format("{0}", ("Bypassed"));

			}
			else
			{

                mainform.textBox8.Text = string.Format("{0}", ("Active"));

			}
			
			


			//output mode
			
			if( highpower == 0 )
			{
                mainform.textBox7.Text = string.Format("{0}", ("Low Power"));

			}
			else
			{

                mainform.textBox7.Text = string.Format("{0}", ("High Power"));

			}

			
			
			if( mode == 0 )
			{
                mainform.textBox2.Text = string.Format("{0}", ("Enabled"));

			}
			else
			{

                mainform.textBox2.Text = string.Format("{0}", ("Disabled"));

			}
			
       }



        /// <summary>
        /// Mirrors Freq_PlusOne_Click but lowers the corner, with a floor of 1 instead of a ceiling
        /// of 63.
        /// </summary>
        private static void Freq_MinusOne_Click(object sender, System.EventArgs e)
        {
            // first read back part of the reg curr stored
            // read back part 1
            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
            mydevice.ControlEndPt.Value = 0;
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            int Part1 = buf[0];
            int Part2 = buf[1];

            //formatting variables
            int mode = Part1 & 0x01;
            int highlow = ((Part1 & 0x02) >> 1);
            int vargain = ((Part1 & 0x0c) >> 2);
            int amp = ((Part1 & 0x30) >> 4);
            int atten = ((Part1 & 0xc0) >> 6);
            int highpower = Part2 & 0x01;
            int corner = ((Part2 & 0x7e) >> 1);

            //filter

            if (corner == 0)
            {

                // A bypassed filter is left untouched; the handler returns before any write.
                MessageBox.Show("Filter is Bypassed.  Frequency will not decrement!  Please Activate Filter to use the decrement function"); 
                return;
            }

            //write part
            mydevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
            int newcorner = corner - 1;
            if (newcorner < 1) 
            {
                // The floor is 1, not 0, because a corner of 0 would read back as Bypassed.
                // Example: corner 1 gives newcorner 0, which is written as 1 with a warning.
                newcorner = 1;
                 MessageBox.Show("Filter cannot go past 1 MHz.  Filter Corner automatically set to 1 MHz.");
            }


            // Example: corner 21 steps to 20, contributing 20 * 1024 = 20480 to the word.
            mydevice.ControlEndPt.Value = (ushort)((1 + (2 * mode) + (4 * highlow) + (8 * vargain) + (32 * amp) + (128 * atten) + (512 * highpower) + (1024 * newcorner)));
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);


            // read back part
            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
            // Value is reset so the same request reads the new state.
            mydevice.ControlEndPt.Value = 0;
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            Part1 = buf[0];
            Part2 = buf[1];


            //formatting variables
            mode = Part1 & 0x01;
            highlow = ((Part1 & 0x02) >> 1);
            vargain = ((Part1 & 0x0c) >> 2);
            amp = ((Part1 & 0x30) >> 4);
            atten = ((Part1 & 0xc0) >> 6);
            highpower = Part2 & 0x01;
            corner = ((Part2 & 0x7e) >> 1);



            mainform.textBox3.Text = string.Format("{0}", (corner));

            // Sets the combo from the bare corner number before textBox3 is relabelled in MHz
            // below.
            mainform.comboBox1.SelectedIndex = int.Parse(mainform.textBox3.Text) - 1;
            //Gain

			
			if (highlow == 0)
			{
                mainform.textBox6.Text = string.Format("{0}", ("3 dB"));

			}
            else
			{
                mainform.textBox6.Text = string.Format("{0}", ("9 dB"));

			}

			//variable gain textbox 5
			if (vargain == 0)
			{
                mainform.textBox5.Text = string.Format("{0}", ("21 dB"));


			}
            else if (vargain == 1)
			{
                mainform.textBox5.Text = string.Format("{0}", ("18 dB"));

			}
			else if (vargain == 2)
			{


                mainform.textBox5.Text = string.Format("{0}", ("15 dB"));

			}

			else
			{
                mainform.textBox5.Text = string.Format("{0}", ("12 dB"));

			}



			

			//variable amp textbox 4
			if (amp == 0)
			{
                mainform.textBox4.Text = string.Format("{0}", ("21 dB"));


			}
            else if (amp == 1)
			{
                mainform.textBox4.Text = string.Format("{0}", ("18 dB"));

			}
			else if (amp == 2)
			{


                mainform.textBox4.Text = string.Format("{0}", ("15 dB"));

			}

			else
			{
                mainform.textBox4.Text = string.Format("{0}", ("12 dB"));

			}



			

            //cut off

            mainform.textBox3.Text = string.Format("{0}", (corner + " " + "MHz"));


            //attenuation
            if (atten == 0)
            {
                mainform.textBox1.Text = string.Format("{0}", ("15 dB"));

            }
            else if (atten == 1)
            {

                mainform.textBox1.Text = string.Format("{0}", ("12 dB"));

            }
            else if (atten == 2)
            {

                mainform.textBox1.Text = string.Format("{0}", ("9 dB"));

            }

            else
            {

                // Code 3 shows Error here as well.
                mainform.textBox1.Text = string.Format("{0}", ("Error"));

            }



            //output mode

			if( highpower == 0 )
			{
                mainform.textBox7.Text = string.Format("{0}", ("Low Power"));

			}
			else
			{

                mainform.textBox7.Text = string.Format("{0}", ("High Power"));

			}

			
			//filter mode

			if( corner == 0 )
			{
                mainform.textBox8.Text = string.Format("{0}", ("Bypassed"));
			}
			else
			{

                mainform.textBox8.Text = string.Format("{0}", ("Active"));
			}
			
			

			
			if( mode == 0 )
			{
                mainform.textBox2.Text = string.Format("{0}", ("Enabled"));
			}
			else
			{

                mainform.textBox2.Text = string.Format("{0}", ("Disabled"));
			}
			
         


        }
        /// <summary>
        /// Runs before Main chooses its device: takes the first listed device, loads a different
        /// firmware image into it and exchanges a 25-byte identification block using vendor request
        /// 0xDE.
        /// </summary>
        static void initial_configure()
        {
			// Index 0 is the first device in the list, whatever its IDs; Main later replaces
			// mydevice.
			mydevice = myusbdevicelist[0] as CyFX2Device;
            loaded = mydevice.LoadExternalRam("ADRF6702_6p0p0.hex");   

            // The first nine bytes are a fixed header sent exactly as given.
            buf[0] = 0xC0;
            buf[1] = 0x56;
            buf[2] = 0x04;
            buf[3] = 0x50;
            buf[4] = 0x70;
            buf[5] = 0x00;
            buf[6] = 0x00;
            buf[7] = 0x00;
            buf[8] = 0x00;
            buf[9] = 0x41; // A
            buf[10] = 0x44; // D
            buf[11] = 0x49; // I
            buf[12] = 0x5F; // _
            // Copies the name from index 13; with 8 characters it fills indexes 13 to 20.
            for (int i = 13; i < device_generic.Length+13; i++)
            {
                buf[i] = (byte)device_generic[i-13];
            }
            // Pads from the end of the name to the end of the buffer, indexes 21 to 24 here, so
            // every byte of the block is set.
            for (int i = (device_generic.Length + 13); i < buf.Length; i++)
            {
                buf[i] = 0x5F; // _
            }


            // The endpoint is configured fully here because this is the first transfer; Main later
            // changes ReqCode to 0xDD for register access.
            mydevice.ControlEndPt.Target = CyConst.TGT_DEVICE;
            mydevice.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
            mydevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
            mydevice.ControlEndPt.ReqCode = 0xDE;
            mydevice.ControlEndPt.Value = 0;
            mydevice.ControlEndPt.Index = 0;
            // Sends the identification block to the device as vendor request 0xDE.
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            // Clears the buffer so that after the read below it holds only bytes the device
            // returned.
            for (int i = 0; i < buf.Length; i++)
            {
                buf[i] = 0x00;
            }

            // Repeats request 0xDE in the read direction. The returned bytes stay in buf, are not
            // examined here, and are overwritten by the next register read.
            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);
        }

    }
}
