/*
 * Fills the About dialog: on load it sets the version label from the application's product version
 * and places a fixed license agreement text into the read-only text box built by
 * InitializeComponent.
 */
using System;
using System.Windows.Forms;
using MusicCollectionPDF.Properties;

namespace MusicCollectionPDF
{
    public partial class frmAbout : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates lblVersion and txtEULA and
        /// attaches frmAbout_Load to the Load event; before it runs, those fields are null.
        /// </summary>
        public frmAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs through the Load event just before the dialog is first shown, so each new frmAbout
        /// fills its controls again.
        /// </summary>
        private void frmAbout_Load(object sender, EventArgs e)
        {
            // Application.ProductVersion comes from the assembly's version information, so the
            // label follows the build without any change to this code.
            lblVersion.Text = "version: " + Application.ProductVersion;
            // The text is built by joining literals with Environment.NewLine, which is "\r\n" on
            // Windows; a multiline TextBox breaks lines only on that pair, so a bare "\n" would
            // show no break. Two newlines separate numbered sections and one separates lettered
            // items. The tab after each item letter and the curly quotes are literal characters in
            // the strings. The text box is read-only and scrollable, so the user can select and
            // copy the text but cannot edit it.
            txtEULA.Text =
                "Fernvale Labs, Inc. End User License Agreement (EULA)" + Environment.NewLine +
                Environment.NewLine +
                "IMPORTANT:  THIS SOFTWARE END USER LICENSE AGREEMENT (“EULA”) IS A LEGAL AGREEMENT BETWEEN YOU AND FERNVALE LABS, INC.  READ IT CAREFULLY BEFORE USING THE SOFTWARE.  IT PROVIDES A LICENSE TO USE THE SOFTWARE AND CONTAINS WARRANTY INFORMATION AND LIABILITY DISCLAIMERS.  BY INSTALLING AND/OR USING THE SOFTWARE, YOU ARE CONFIRMING YOUR ACCEPTANCE OF THIS AGREEMENT.  IF YOU DO NOT AGREE TO BE BOUND BY THE TERMS OF THIS AGREEMENT, THEN DO NOT INSTALL OR USE THE SOFTWARE." +
                Environment.NewLine +
                Environment.NewLine +
                "1. Definitions" +
                Environment.NewLine +
                Environment.NewLine +
                "b.	“Fernvale Labs” or “FL” means Fernvale Labs, Inc. and its licensors, if any." +
                Environment.NewLine +
                Environment.NewLine +
                "2. Ownership" +
                Environment.NewLine +
                Environment.NewLine +
                "a.	The Software is owned by FL and its suppliers.  This EULA gives you a limited license to use the Software.  " +
                Environment.NewLine +
                "b.	FL and its suppliers retain all right, title, and interest, including all copyright and intellectual property rights, in and to, the Software and any related technology and all copies thereof.  You may not remove, alter, or destroy any copyright, proprietary, or confidential notices placed on the Software or any related technology or documentation." +
                Environment.NewLine +
                "c.	All rights not specifically granted in this EULA, including Federal and International Copyrights, are reserved by FL and its suppliers." +
                Environment.NewLine +
                Environment.NewLine +
                "3. License Grant" +
                Environment.NewLine +
                Environment.NewLine +
                "a.	FL grants to you a personal, non-exclusive license to use one (1) copy of the Software on one (1) computer at a single location.  A license for the Software may not be shared, installed, or used concurrently on different computers.  You are obtaining no rights in the Software except those given in this limited license." +
                Environment.NewLine +
                "b.	To the extent this Software may be used to reproduce materials, it is licensed to you only for the reproduction of non-copyrighted materials or materials that you are authorized or legally permitted to reproduce." +
                Environment.NewLine +
                Environment.NewLine +
                "4. License Restrictions" +
                Environment.NewLine +
                Environment.NewLine +
                "a.	You may not make or distribute copies of the Software, or electronically transfer the Software from one computer to another via network." +
                Environment.NewLine +
                "b.	You may not sell, rent, lease, assign, or sublicense the Software." +
                Environment.NewLine +
                "c.	You may not alter, merge, modify, adapt or translate the Software, or decompile, reverse engineer, disassemble, or otherwise reduce the Software to a human-perceivable form." +
                Environment.NewLine +
                "d.	You may not modify the Software or create derivative works based upon the Software." +
                Environment.NewLine +
                "e.	You acknowledge and agree that the Software is subject to restrictions and controls imposed by the United States Export Administration Act and the Export Administration Regulations (“the Acts”).  You agree and certify that the Software and any related technology is not being nor will be used for any purpose prohibited by the Acts.  You may not download or export the Software or any underlying information or technology into any country prohibited by the Acts.  " +
                Environment.NewLine +
                "f.	You shall not use the Software to develop any software or other technology having the same primary function as the Software, including but not limited to using the Software in any development or test procedure that seeks to develop like software or other technology, or to determine if such software or other technology performs in a similar manner as the Software." +
                Environment.NewLine +
                Environment.NewLine +
                "5. Warranty Disclaimer" +
                Environment.NewLine +
                Environment.NewLine +
                "a.	THIS SOFTWARE AND DOCUMENTATION ARE PROVIDED TO YOU “AS-IS.”  FL AND ITS SUBSIDIARIES, AFFILIATES, LICENSORS, PARTICIPATING FINANCIAL INSTITUTIONS, THIRD-PARTY CONTENT OR SERVICE PROVIDERS, DISTRIBUTORS, AND SUPPLIERS DISCLAIM ALL WARRANTIES, EXPRESS OR IMPLIED, AND EXPRESSLY DISCLAIM ALL REPRESENTATIONS, ORAL OR WRITTEN, TERMS, CONDITIONS, AND WARRANTIES, INCLUDING BUT NOT LIMITED TO, IMPLIED WARRANTIES OF MERCHANTABILITY, FITNESS FOR A PARTICULAR PURPOSE, SECURITY, QUALITY, NONINFRINGEMENT, AND QUIET ENJOYMENT.  FL DOES NOT WARRANT THAT THE SOFTWARE OR ANY RELATED TECHNOLOGY, SERVICES, OR CONTENT IS SECURE OR IS FREE FROM BUGS, VIRUSES, ERRORS, OR OTHER PROGRAM LIMITATIONS OR WILL OPERATE WITHOUT INTERRUPTION.  WITHOUT LIMITING THE ABOVE YOU ACCEPT THAT THE SOFTWARE MAY NOT MEET YOUR REQUIREMENTS, OPERATE ERROR FREE, OR IDENTIFY ANY OR ALL ERRORS OR PROBLEMS, OR DO SO ACCURATELY.  " +
                Environment.NewLine +
                "b.	IF APPLICABLE LAW REQUIRES ANY WARRANTIES WITH RESPECT TO THE SOFTWARE, ALL SUCH WARRANTIES ARE LIMITED IN DURATION TO NINETY (90) DAYS FROM THE DATE OF DELIVERY." +
                Environment.NewLine +
                "c.	NO ORAL OR WRITTEN INFORMATION OR ADVICE GIVEN BY FL, ITS DEALERS, DISTRIBUTORS, AGENTS, OR EMPLOYEES SHALL CREATE A WARRANTY OR IN ANY WAY INCREASE THE SCOPE OF ANY WARRANTY PROVIDED THEREIN." +
                Environment.NewLine +
                "d.	FL SHALL HAVE NO RESPONSIBILITY IF THE SOFTWARE HAS BEEN ALTERED IN ANY WAY, OR FOR ANY FAILURE THAT ARISES OUT OF USE OF THE SOFTWARE WITH OTHER THAN THE RECOMMENDED HARDWARE CONFIGURATION, PLATFORM AND OPERATING SYSTEM." +
                Environment.NewLine +
                "e.	THE FOREGOING TERMS OF THIS WARRANTY DISCLAIMER APPLY TO ANY RELATED TECHNOLOGY PROVIDED BY FL IN ASSOCIATION WITH THE SOFTWARE." +
                Environment.NewLine +
                "f.	ALL SUCH DISCLAIMERS SURVIVE TERMINATION OF THIS AGREEMENT. " +
                Environment.NewLine +
                Environment.NewLine +
                "6. Limitation of Liability" +
                Environment.NewLine +
                Environment.NewLine +
                "a.	NEITHER FL NOR ITS SUPPLIERS SHALL BE LIABLE TO YOU OR ANY THIRD PARTY FOR ANY INDIRECT, SPECIAL, INCIDENTAL, PUNITIVE, COVER, OR CONSEQUENTIAL DAMAGES ARISING OUT OF THE USE OF, OR INABILITY TO USE, THE SOFTWARE AND BASED ON ANY THEORY OF LIABILITY INCLUDING BREACH OF CONTRACT, BREACH OF WARRANTY, TORT (INCLUDING NEGLIGENCE), PRODUCT LIABILITY OR OTHERWISE, EVEN IF FL OR ITS REPRESENTATIVES HAVE BEEN ADVISED OF THE POSSIBILITY OF SUCH DAMAGES AND EVEN IF A REMEDY SET FORTH HEREIN IS FOUND TO HAVE FAILED OF ITS ESSENTIAL PURPOSE." +
                Environment.NewLine +
                "b.	FL’S TOTAL LIABILITY TO YOU, HOWEVER ARISING, FOR ACTUAL OR OTHER DAMAGES NOT ADDRESSED HEREIN SHALL NOT EXCEED $100.00.  FL WILL NOT REFUND THE PURCHASE OF THE SOFTWARE TO RESOLVE SUCH DAMAGES." +
                Environment.NewLine +
                "c.	SOME STATES DO NOT ALLOW THE LIMITATION OR EXCLUSION OF LIABILITY FOR INCIDENTAL OR CONSEQUENTIAL DAMAGES, SO THE ABOVE LIMITATION OR EXCLUSION MAY NOT APPLY TO YOU AND YOU MAY ALSO HAVE OTHER LEGAL RIGHTS THAT VARY FROM STATE TO STATE." +
                Environment.NewLine +
                "d.	THE FOREGOING LIMITATIONS OF LIABILITY APPLY TO ANY RELATED TECHNOLOGY PROVIDED BY FL IN ASSOCIATION WITH THE SOFTWARE." +
                Environment.NewLine +
                "e.	THE FOREGOING LIMITATIONS ON LIABILITY ARE INTENDED TO APPLY TO ALL ASPECTS OF THIS EULA." +
                Environment.NewLine +
                "f.	ALL SUCH LIMITATION OF LIABILITY SURVIVES TERMINATION OF THIS AGREEMENT." +
                Environment.NewLine +
                Environment.NewLine +
                "7. Basis of Bargain" +
                Environment.NewLine +
                Environment.NewLine +
                "The Warranty Disclaimer and Limitation of Liability set forth above are fundamental elements of the agreement between FL and you.  FL would not be able to provide the Software on an economic basis without such limitations.  Such Warranty Disclaimer and Limitation of Liability inure to the benefit of FL’s licensors." +
                Environment.NewLine +
                Environment.NewLine +
                "8. Termination" +
                Environment.NewLine +
                Environment.NewLine +
                Environment.NewLine +
                "In the event that you fail to comply with this EULA, FL may terminate the license and you must cease using the Software, destroy all copies of the Software, and follow any additional instructions provided by FL regarding the return to FL of the Software or any related technology, with all other rights of both parties and all other provisions of this EULA surviving any such termination." +
                Environment.NewLine +
                Environment.NewLine +
                "9. Third Party Software" +
                Environment.NewLine +
                Environment.NewLine +
                "The Software may contain third party software which requires notices and/or additional terms and conditions.  Such required third party software notices and/or additional terms and conditions are available by sending an email to info@fernvale.example and are made a part of and incorporated by reference into this EULA.  By accepting this EULA, you are also accepting the additional terms and conditions, if any, set forth therein." +
                Environment.NewLine +
                Environment.NewLine +
                "10. General" +
                Environment.NewLine +
                Environment.NewLine +
                "a.	Except as to patent, copyright, and trademark matters, which are covered by federal laws, this EULA shall be governed by the internal laws of the State of Illinois, without giving effect to principles of conflict of laws.  You hereby consent to exclusive jurisdiction and venue of the state courts sitting in Cook County, Illinois or the federal courts in the Northern District of Illinois to resolve any disputes arising under this EULA and waive any objection to venue in such courts.  In each case this EULA shall be construed and enforced without regard to the United Nations Convention on the International Sale of Goods.  This agreement is deemed entered into at Chicago, Illinois, and shall be construed as to its fair meaning and not strictly for or against either party." +
                Environment.NewLine +
                "b.	You acknowledge that this EULA contains the complete agreement between the parties with respect to the subject matter thereof, and supersedes all prior or contemporaneous agreements or understandings, whether oral or written.  You agree that any varying or additional terms contained in any purchase order or other written notification or document issued by you in relation to the Software licensed hereunder shall be of no effect.  " +
                Environment.NewLine +
                "c.	No FL agent or employee is authorized to make any amendment to this EULA or to make any additional representations, commitments, or warranties binding on FL, other than in writing signed by an officer of FL.  Accordingly, such additional statements are not binding on FL and you should not rely upon such statements." +
                Environment.NewLine +
                "d.	The failure or delay of FL to exercise any of its rights, available at law or in equity, under this EULA or upon any breach of this EULA shall not be deemed a waiver of those rights or of the breach." +
                Environment.NewLine +
                "e.	If any provision of this EULA shall be held by a court of competent jurisdiction to be contrary to law, that provision will be enforced to the maximum extent permissible, and the remaining provisions of this EULA will remain in full force and effect." +
                Environment.NewLine +
                "f.	Fernvale Labs, Inc. and other trademarks contained in the Software are trademarks or registered trademarks of FL in the United States and/or other countries.  Third party trademarks, trade names, product names, or logos may be the trademarks or registered trademarks of their respective owners.  You may not remove or alter any trademark, trade names, product names, logo, copyright or other proprietary notices, legends, symbols, or labels in the Software.  This EULA does not authorize you to use FL’s or its licensors’ names or any of their respective trademarks." +
                Environment.NewLine +
                "g.	All questions concerning this EULA shall be directed to info@fernvale.example.";
        }
    }
}
