/*
 * Displays and edits the dossier stored in protocol.MD748.Dossier across four tabs: customer and
 * installer contact details, installation data, relay controls and free notes. On load, the form
 * translates its captions according to taal and fills the relay selector. It then deep-copies
 * MD748 into VorigeInstellingen with BinaryFormatter and fills the personalia boxes. Each time the
 * tab changes, the boxes on that tab are reloaded from the Dossier byte arrays. Each value is
 * decoded as ASCII and then passed, together with its raw bytes, to protocol.GetSpecialChar. The
 * relay enable buttons toggle a group of controls and set or clear the value-8 bit of the matching
 * infoRelais byte directly in MD748, so those changes take effect immediately.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;


namespace PCconfig_MD748
{
    public partial class Form14 : Form
    {
        /// <summary>
        /// Deep copy of protocol.MD748 as it stood when the form loaded. The Centrale created here
        /// is a placeholder that Form14_Load replaces. Until Load has run, this field holds a
        /// default instance and none of the live settings.
        /// </summary>
        public Centrale VorigeInstellingen = new Centrale();

        /// <summary>
        /// Localized names for the three relay groups. The Dutch defaults remain when taal matches
        /// none of the switch cases in Form14_Load; each case overwrites all three.
        /// </summary>
        private string BasisRelais = "Basis relais";
        private string Opencollectors = "Open collectors";
        private string Relaiskaart = "Relaiskaart";
       


        /// <summary>
        /// Stores the shared Protocol before InitializeComponent builds the controls. The form
        /// reads and writes proto.MD748 itself rather than a copy, so a change made here, such as
        /// an infoRelais bit, is seen at once by any other code holding the same Protocol object.
        /// </summary>
        public Form14(Protocol proto, float _ScaleX, float _ScaleY)
        {
            protocol = proto;
            ScaleX = _ScaleX;
            ScaleY = _ScaleY;
            InitializeComponent();
        }

        

        /// <summary>
        /// Runs when the form loads, in a fixed order: captions, then the relay list, then the
        /// snapshot, then the personalia boxes. The snapshot is taken before any box is filled or
        /// any button is pressed, so it holds MD748 exactly as it was passed to the constructor.
        /// </summary>
        private void Form14_Load(object sender, EventArgs e)
        {

            
            // CheckTaal must run first because the switch below reads taal. The case comments mark
            // 0 as Dutch, 1 as French and 2 as English. Any other value leaves the captions set in
            // the designer unchanged.
            CheckTaal();

            switch (taal)
            {

                case 0://NL

                    BasisRelais = "Basis relais";
                    Opencollectors = "Open collectors";
                    this.Relaiskaart = "Relaiskaart";

                    // Tab captions are assigned by position, so the tab control must have at least
                    // four pages; otherwise TabPages[3] throws ArgumentOutOfRangeException.
                    tabControl1.TabPages[0].Text = "Personalia";
                    tabControl1.TabPages[1].Text = "Installatie";
                    tabControl1.TabPages[2].Text = "Sturingen";
                    tabControl1.TabPages[3].Text = "Notitie";
                    groupBox1.Text = "Klant";
                    groupBox2.Text = "Installateur";
                    label1.Text = "Plaats :";
                    label2.Text = "Postcode :";
                    label3.Text = "Adres :";
                    label4.Text = "Bus :";
                    label5.Text = "Tel. :";
                    label6.Text = "Fax :";
                    label7.Text = "E-mail :";
                    label8.Text = "Contactpersonen :";
                    label24.Text = "Plaats :";
                    label23.Text = "Postcode :";
                    label22.Text = "Adres : ";
                    label21.Text = "Bus :";
                    label20.Text = "Tel. :";
                    label19.Text = "Fax :";
                    label18.Text = "E-mail :";
                    label17.Text = "Contactpersonen :";
                    groupBox3.Text = "Indienststelling";
                    label25.Text = "Technicus :";
                    label26.Text = "Productienummer :";
                    label27.Text = "Verbruik centrale :";
                    label28.Text = "- Rust :";
                    label29.Text = "- Alarm :";
                    label32.Text = "Batterijen :";
                    label34.Text = "Selecteer relais :";
                    btnVolgende.Text = "Volgende";
                    btnVorige.Text = "Vorige";
                    groupBox4.Text = "Notities";
                    btnAnulleren.Text = "Annuleren";
                    btnOk.Text = "Ok";
                    label13.Text = "Klant :";
                    label12.Text = "Installateur :";
                    this.Text = "Dossier";
                    

                    break;

                case 2://EN

                    // English texts; this case is the value 2 even though it is written before the
                    // French case 1, which a switch allows.
                    BasisRelais = "Base relay";
                    Opencollectors = "Open collectors";
                    this.Relaiskaart = "Relais cart";

                    tabControl1.TabPages[0].Text = "Personalia";
                    tabControl1.TabPages[1].Text = "Installation";
                    tabControl1.TabPages[2].Text = "Controls";
                    tabControl1.TabPages[3].Text = "Memorandum";
                    groupBox1.Text = "Client";
                    groupBox2.Text = "Installer";
                    label1.Text = "Place :";
                    label2.Text = "Zip code :";
                    label3.Text = "Address :";
                    label4.Text = "Bus :";
                    label5.Text = "Tel. :";
                    label6.Text = "Fax :";
                    label7.Text = "E-mail :";
                    label8.Text = "Contact :";
                    label24.Text = "Place :";
                    label23.Text = "Zip code :";
                    label22.Text = "Address : ";
                    label21.Text = "Bus :";
                    label20.Text = "Tel. :";
                    label19.Text = "Fax :";
                    label18.Text = "E-mail :";
                    label17.Text = "Contact :";
                    groupBox3.Text = "Placing";
                    label25.Text = "Technician :";
                    label26.Text = "Production number :";
                    label27.Text = "Consumption :";
                    label28.Text = "- Rest :";
                    label29.Text = "- Alarm :";
                    label32.Text = "Batteries :";
                    label34.Text = "Select relais :";
                    btnVolgende.Text = "Next";
                    btnVorige.Text = "Previous";
                    groupBox4.Text = "Notes";
                    btnAnulleren.Text = "Cancel";
                    btnOk.Text = "Ok";
                    label13.Text = "Client :";
                    label12.Text = "Installer :";
                    this.Text = "Dossier";
                    break;

                case 1://FR

                    BasisRelais = "Relais de base";
                    Opencollectors = "Collecteurs ouvert";
                    this.Relaiskaart = "Cartes relais";

                    tabControl1.TabPages[0].Text = "Personnel";
                    tabControl1.TabPages[1].Text = "Installation";
                    tabControl1.TabPages[2].Text = "Contrôles";
                    tabControl1.TabPages[3].Text = "Note";
                    groupBox1.Text = "Client";
                    groupBox2.Text = "Installateur";
                    label1.Text = "Lieu :";
                    label2.Text = "Code postal:";
                    label3.Text = "Adress :";
                    label4.Text = "Boîte :";
                    label5.Text = "Tel. :";
                    label6.Text = "Fax :";
                    label7.Text = "E-mail :";
                    label8.Text = "Personne de contact :";
                    label24.Text = "Lieu :";
                    label23.Text = "Code postal:";
                    label22.Text = "Adress : ";
                    label21.Text = "Boîte :";
                    label20.Text = "Tel. :";
                    label19.Text = "Fax :";
                    label18.Text = "E-mail :";
                    label17.Text = "Personne de contact :";
                    groupBox3.Text = "Mise en service";
                    label25.Text = "Technicien :";
                    label26.Text = "Numéro de production :";
                    label27.Text = "Consommation :";
                    label28.Text = "- Repos :";
                    label29.Text = "- Alarm :";
                    label32.Text = "Batteries :";
                    label34.Text = "Sélectionnez relais :";
                    btnVolgende.Text = "Suivant";
                    btnVorige.Text = "Précédent";
                    groupBox4.Text = "Notes";
                    btnAnulleren.Text = "Annuler";
                    btnOk.Text = "Ok";
                    label13.Text = "Client :";
                    label12.Text = "Installateur :";
                    this.Text = "Dossier";
                    break;
            }
            
            // The selector starts with two fixed entries, followed by two entries per relay card:
            // one for outputs 1-8 and one for 9-16. For example, with two cards in RelaisKaart the
            // list holds six items: Basis relais, Opencollectors, Relaiskaart1 1-8, Relaiskaart1
            // 9-16, Relaiskaart2 1-8, Relaiskaart2 9-16. These entry texts are literals and are
            // the same in every language.
            cmbSelRelais.Items.Add("Basis relais");
            cmbSelRelais.Items.Add("Opencollectors");


            // If RelaisKaart is empty the loop adds nothing and only the two fixed entries remain,
            // so index 0 always exists when it is selected below.
            for (int i = 0; i < protocol.MD748.RelaisKaart.Count; i++)
            {
                cmbSelRelais.Items.Add("Relaiskaart" + (i + 1).ToString() + " 1-8");
                cmbSelRelais.Items.Add("Relaiskaart" + (i + 1).ToString() + " 9-16");
            }
            // Selects the first fixed entry. Because at least two items are always present, this
            // index is never out of range.
            cmbSelRelais.SelectedIndex = 0;


            //
            // Maak een dumble copy zodat we bij druk op ANNULEER geen enkele veranderingen gedaan hebben aan de 
            // protocol.Mad748
            //
            IFormatter formatter = new BinaryFormatter();
            // The MemoryStream exists only for this serialize-and-read-back round trip. The using
            // block disposes it once the copy has been made.
            Stream stream = new MemoryStream();            

            using (stream)
            {
                // BinaryFormatter walks the whole object graph under MD748, so Centrale and every
                // object it references must be marked serializable. If any is not, Serialize
                // throws SerializationException and the rest of this method, including filling the
                // text boxes, does not run.
                formatter.Serialize(stream, protocol.MD748);
                // Serialize leaves the stream position at the end of the written data. Rewinding
                // to the start is required; otherwise Deserialize would start reading at the end
                // and throw.
                stream.Seek(0, SeekOrigin.Begin);
                // Deserialize builds entirely new objects, so VorigeInstellingen shares no
                // references with protocol.MD748. Later changes to MD748, including the infoRelais
                // bits set by the relay buttons, leave this snapshot unchanged.
                VorigeInstellingen = (Centrale)formatter.Deserialize(stream);
            }



            // Each field is loaded in two steps. First, ASCII.GetString turns the stored bytes
            // into text, replacing any byte above 0x7F with '?' and turning zero bytes into '\0'
            // characters rather than ending the string. Second, GetSpecialChar receives both the
            // original bytes and that text, so it has the real value of every byte the ASCII step
            // replaced. The same pair of calls repeats for every field below and in
            // tabControl1_SelectedIndexChanged.
            this.txtPlaatsKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.Plaats);
            this.txtPlaatsKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.Plaats, this.txtPlaatsKlant.Text);

            this.txtPlaatsInstallateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.Plaats);
            this.txtPlaatsInstallateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.Plaats, this.txtPlaatsInstallateur.Text);

            this.txtPoscodeKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.postCode);
            this.txtPoscodeKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.postCode, this.txtPoscodeKlant.Text);

            this.txtPostcodeInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.postCode);
            this.txtPostcodeInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.postCode, this.txtPostcodeInstalateur.Text);

            this.txtAdresKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.Adres);
            this.txtAdresKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.Adres, this.txtAdresKlant.Text);

            this.txtAdresInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.Adres);
            this.txtAdresInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.Adres, this.txtAdresInstalateur.Text);

            this.txtBusKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.bus);
            this.txtBusKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.bus, this.txtBusKlant.Text);

            this.txtBusInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.bus);
            this.txtBusInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.bus, this.txtBusInstalateur.Text);

            this.txtTelKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.TelefoonNr);
            this.txtTelKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.TelefoonNr, this.txtTelKlant.Text);


            this.txtTelefoonInstallateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.TelefoonNr);
            this.txtTelefoonInstallateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.TelefoonNr, this.txtTelefoonInstallateur.Text);

            this.txtFaxKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.FaxNr);
            this.txtFaxKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.FaxNr, this.txtFaxKlant.Text);

            this.txtFaxInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.FaxNr);
            this.txtFaxInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.FaxNr, this.txtFaxInstalateur.Text);

            this.txtEmailKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.Email);
            this.txtEmailKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.Email, this.txtEmailKlant.Text);

            this.txtEmailInstallateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.Email);
            this.txtEmailInstallateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.Email, this.txtEmailInstallateur.Text);



            // There are four contact person slots per party. Each pair of statements fills one
            // customer box and then the matching installer box, from the Klant and Installateur
            // records.
            this.txtContactpersoon1Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon1);
            this.txtContactpersoon1Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon1, this.txtContactpersoon1Klant.Text);

            this.txtContactpersoon1Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon1);
            this.txtContactpersoon1Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon1, this.txtContactpersoon1Installateur.Text);

            this.txtContactpersoon2Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon2);
            this.txtContactpersoon2Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon2, this.txtContactpersoon2Klant.Text);

            this.txtContactpersoon2Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon2);
            this.txtContactpersoon2Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon2, this.txtContactpersoon2Installateur.Text);

            this.txtContactpersoon3Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon3);
            this.txtContactpersoon3Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon3, this.txtContactpersoon3Klant.Text);

            this.txtContactpersoon3Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon3);
            this.txtContactpersoon3Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon3, this.txtContactpersoon3Installateur.Text);

            this.txtContactpersoon4Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon4);
            this.txtContactpersoon4Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon4, this.txtContactpersoon4Klant.Text);


            this.txtContactpersoon4Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon4);
            this.txtContactpersoon4Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon4, this.txtContactpersoon4Installateur.Text);

        }

        /// <summary>
        /// Reloads the controls of the newly selected tab from protocol.MD748.Dossier. Whatever
        /// those boxes showed is replaced by the bytes currently stored in the Dossier. Nothing is
        /// written back to the Dossier here.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The cases follow the tab order set in Form14_Load: 0 personalia, 1 installation, 2
            // controls, 3 notes.
            switch (tabControl1.SelectedIndex)
            {
                // Repeats the loading done at the end of Form14_Load, so the personalia boxes show
                // the Dossier contents again whenever the first tab is selected.
                case 0://personalia

                    this.txtPlaatsKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.Plaats);
                    this.txtPlaatsKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.Plaats, this.txtPlaatsKlant.Text);

                    this.txtPlaatsInstallateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.Plaats);
                    this.txtPlaatsInstallateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.Plaats, this.txtPlaatsInstallateur.Text);

                    this.txtPoscodeKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.postCode);
                    this.txtPoscodeKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.postCode, this.txtPoscodeKlant.Text);

                    this.txtPostcodeInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.postCode);
                    this.txtPostcodeInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.postCode, this.txtPostcodeInstalateur.Text);

                    this.txtAdresKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.Adres);
                    this.txtAdresKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.Adres, this.txtAdresKlant.Text);

                    this.txtAdresInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.Adres);
                    this.txtAdresInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.Adres, this.txtAdresInstalateur.Text);

                    this.txtBusKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.bus);
                    this.txtBusKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.bus, this.txtBusKlant.Text);

                    this.txtBusInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.bus);
                    this.txtBusInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.bus, this.txtBusInstalateur.Text);

                    this.txtTelKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.TelefoonNr);
                    this.txtTelKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.TelefoonNr, this.txtTelKlant.Text);


                    this.txtTelefoonInstallateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.TelefoonNr);
                    this.txtTelefoonInstallateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.TelefoonNr, this.txtTelefoonInstallateur.Text);

                    this.txtFaxKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.FaxNr);
                    this.txtFaxKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.FaxNr, this.txtFaxKlant.Text);

                    this.txtFaxInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.FaxNr);
                    this.txtFaxInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.FaxNr, this.txtFaxInstalateur.Text);

                    this.txtEmailKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.Email);
                    this.txtEmailKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.Email, this.txtEmailKlant.Text);

                    this.txtEmailInstallateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.Email);
                    this.txtEmailInstallateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.Email, this.txtEmailInstallateur.Text);

                    
                    
                    this.txtContactpersoon1Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon1);
                    this.txtContactpersoon1Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon1, this.txtContactpersoon1Klant.Text);

                    this.txtContactpersoon1Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon1);
                    this.txtContactpersoon1Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon1, this.txtContactpersoon1Installateur.Text);

                    this.txtContactpersoon2Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon2);
                    this.txtContactpersoon2Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon2, this.txtContactpersoon2Klant.Text);

                    this.txtContactpersoon2Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon2);
                    this.txtContactpersoon2Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon2, this.txtContactpersoon2Installateur.Text);

                    this.txtContactpersoon3Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon3);
                    this.txtContactpersoon3Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon3, this.txtContactpersoon3Klant.Text);

                    this.txtContactpersoon3Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon3);
                    this.txtContactpersoon3Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon3, this.txtContactpersoon3Installateur.Text);

                    this.txtContactpersoon4Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon4);
                    this.txtContactpersoon4Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon4, this.txtContactpersoon4Klant.Text);


                    this.txtContactpersoon4Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon4);
                    this.txtContactpersoon4Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon4, this.txtContactpersoon4Installateur.Text);

                    break;
                // Form14_Load does not fill the installation boxes. They keep their designer
                // values until this tab is selected for the first time, and are reloaded from the
                // Dossier on every later selection.
                case 1://installatie

                    this.txtTechnicus.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Instalatie.IndienststellingTechnicus);
                    this.txtTechnicus.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Instalatie.IndienststellingTechnicus, this.txtTechnicus.Text);


                    // The commissioning date is stored as ASCII text and parsed by
                    // Convert.ToDateTime using the current culture. If the text cannot be parsed,
                    // or the result lies outside the picker's MinDate to MaxDate range, the
                    // exception is swallowed and the picker keeps its previous value. Unlike the
                    // other fields, the date text is not passed through GetSpecialChar.
                    try
                    {
                        string s = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Instalatie.IndienststellingDatum);
                        this.dtIndienststellingDateTime.Value = Convert.ToDateTime(s);
                    }
                    catch (Exception)
                    {
                        
                    }

                    // The production number, the two consumption values and the battery field are
                    // loaded as plain text with no numeric check, so whatever bytes are stored
                    // appear unchanged in the boxes.
                    this.txtProductieNr.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Instalatie.IndienststallingProductieNr);
                    this.txtProductieNr.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Instalatie.IndienststallingProductieNr, this.txtProductieNr.Text);

                    this.txtAmpereRust.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Instalatie.VerbruikRust);
                    this.txtAmpereRust.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Instalatie.VerbruikRust, this.txtAmpereRust.Text);

                    this.txtAmpereAlarm.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Instalatie.verbruikAlarm);
                    this.txtAmpereAlarm.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Instalatie.verbruikAlarm, this.txtAmpereAlarm.Text);

                    this.txtBatterijen.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Instalatie.batterijen);
                    this.txtBatterijen.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Instalatie.batterijen, this.txtBatterijen.Text);
                    break;
                // The controls tab reloads nothing here, so its relay and open-collector controls
                // keep their current state when this tab is selected.
                case 2://controle

                    break;
                // The notes use the same two-step decoding as the personalia fields: ASCII text
                // first, then GetSpecialChar with the raw bytes.
                case 3://notitie
                    this.txtNotitie.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Notities);
                    this.txtNotitie.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Notities, this.txtNotitie.Text);
                    break;

                // Any other index, including -1 when no tab is selected, loads nothing.
                default:
                    break;
            }
        }


        /// <summary>
        /// Toggles the second open-collector description box; disabling it also clears its text.
        /// Unlike the relay buttons, the open-collector buttons do not change any infoRelais bit,
        /// so only the text box state changes.
        /// </summary>
        private void btnEnableOC2_Click(object sender, EventArgs e)
        {
            txtDossierOC2.Enabled = !txtDossierOC2.Enabled;

            if (txtDossierOC2.Enabled == false)
            {
                txtDossierOC2.Text = "";
            }
        }

        /// <summary>
        /// Same toggle as btnEnableOC2_Click, applied to the first open-collector box.
        /// </summary>
        private void btnEnableOC1_Click(object sender, EventArgs e)
        {
            txtDossierOC1.Enabled = !txtDossierOC1.Enabled;

            if (txtDossierOC1.Enabled == false)
            {
                txtDossierOC1.Text = "";
            }
        }

        /// <summary>
        /// Toggles relay 2_1's description box, its NC and NO check boxes and its four voltage
        /// radio buttons together. Each control flips its own Enabled flag, so they stay in step
        /// only while all of them start in the same state. The branch below follows the text box
        /// alone.
        /// </summary>
        private void btnEnableRelais2_1_Click(object sender, EventArgs e)
        {
            txtDossierRelais2_1.Enabled = !txtDossierRelais2_1.Enabled;
            cbNcRelais2_1.Enabled = !cbNcRelais2_1.Enabled;
            cbNoRelais2_1.Enabled = !cbNoRelais2_1.Enabled;
            rb0VRelais2_1.Enabled = !rb0VRelais2_1.Enabled;
            rb12VRelais2_1.Enabled = !rb12VRelais2_1.Enabled;
            rb24VRelais2_1.Enabled = !rb24VRelais2_1.Enabled;
            rbSpanningsloosRelais2_1.Enabled = !rbSpanningsloosRelais2_1.Enabled;
            // When the relay is disabled, its text is cleared and every check box and radio button
            // is unchecked, so no earlier choice stays selected while the controls are greyed out.
            // The radio buttons are unchecked one by one so that none of the four remains
            // selected.
            if (txtDossierRelais2_1.Enabled == false)
            {
                txtDossierRelais2_1.Text = "";
                cbNoRelais2_1.Checked = false;
                cbNcRelais2_1.Checked = false;
                rbSpanningsloosRelais2_1.Checked = false;
                rb24VRelais2_1.Checked = false;
                rb12VRelais2_1.Checked = false;
                rb0VRelais2_1.Checked = false;

                // 0xFF - 8 is 0xF7, a mask with every bit set except the value-8 bit, so only that
                // bit is cleared. For example, a stored 0x0D becomes 0x05, and re-enabling with |=
                // 8 turns it back into 0x0D. All other bits of the byte are kept.
                protocol.MD748.Dossier.infoRelais[2] &= (0xFF - 8);
            }
            else
            {
                // Enabling sets the value-8 bit; if it is already set, the byte does not change.
                protocol.MD748.Dossier.infoRelais[2] |= 8;
            }

        }

        /// <summary>
        /// Relay 2_2 follows the same pattern as 2_1, but keeps its state in infoRelais[3].
        /// </summary>
        private void btnEnableRelais2_2_Click(object sender, EventArgs e)
        {
            txtDossierRelais2_2.Enabled = !txtDossierRelais2_2.Enabled;
            cbNcRelais2_2.Enabled = !cbNcRelais2_2.Enabled;
            cbNoRelais2_2.Enabled = !cbNoRelais2_2.Enabled;
            rb0VRelais2_2.Enabled = !rb0VRelais2_2.Enabled;
            rb12VRelais2_2.Enabled = !rb12VRelais2_2.Enabled;
            rb24VRelais2_2.Enabled = !rb24VRelais2_2.Enabled;
            rbSpanningsloosRelais2_2.Enabled = !rbSpanningsloosRelais2_2.Enabled;
            if (txtDossierRelais2_2.Enabled == false)
            {
                txtDossierRelais2_2.Text = "";
                cbNoRelais2_2.Checked = false;
                cbNcRelais2_2.Checked = false;
                rbSpanningsloosRelais2_2.Checked = false;
                rb24VRelais2_2.Checked = false;
                rb12VRelais2_2.Checked = false;
                rb0VRelais2_2.Checked = false;

                // These buttons map relays 2_1, 2_2, 3_1, 3_2, 4_1, 4_2 and 5 to infoRelais
                // indices 2 to 8, in that order. None of them touches indices 0 or 1.
                protocol.MD748.Dossier.infoRelais[3] &= (0xFF - 8);
            }
            else
            {
                // Sets the value-8 bit of byte 3, leaving its other bits unchanged.
                protocol.MD748.Dossier.infoRelais[3] |= 8;
            }
        }

        /// <summary>
        /// Relay 3_1 toggles its seven controls in the same way and keeps its on/off state in
        /// infoRelais[4].
        /// </summary>
        private void btnEnableRelais3_1_Click(object sender, EventArgs e)
        {
            txtDossierRelais3_1.Enabled = !txtDossierRelais3_1.Enabled;
            cbNcRelais3_1.Enabled = !cbNcRelais3_1.Enabled;
            cbNoRelais3_1.Enabled = !cbNoRelais3_1.Enabled;
            rb0VRelais3_1.Enabled = !rb0VRelais3_1.Enabled;
            rb12VRelais3_1.Enabled = !rb12VRelais3_1.Enabled;
            rb24VRelais3_1.Enabled = !rb24VRelais3_1.Enabled;
            rbSpanningsloosRelais3_1.Enabled = !rbSpanningsloosRelais3_1.Enabled;

            if (txtDossierRelais3_1.Enabled == false)
            {
                txtDossierRelais3_1.Text = "";
                cbNoRelais3_1.Checked = false;
                cbNcRelais3_1.Checked = false;
                rbSpanningsloosRelais3_1.Checked = false;
                rb24VRelais3_1.Checked = false;
                rb12VRelais3_1.Checked = false;
                rb0VRelais3_1.Checked = false;

                // Index 4 belongs to relay 3_1; the 0xF7 mask clears only the value-8 bit.
                protocol.MD748.Dossier.infoRelais[4] &= (0xFF - 8);
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[4] |= 8;
            }
        }

        /// <summary>
        /// Relay 3_2 toggles its controls in the same way, and its state bit lives in
        /// infoRelais[5].
        /// </summary>
        private void btnEnableRelais3_2_Click(object sender, EventArgs e)
        {
            txtDossierRelais3_2.Enabled = !txtDossierRelais3_2.Enabled;
            cbNcRelais3_2.Enabled = !cbNcRelais3_2.Enabled;
            cbNoRelais3_2.Enabled = !cbNoRelais3_2.Enabled;
            rb0VRelais3_2.Enabled = !rb0VRelais3_2.Enabled;
            rb12VRelais3_2.Enabled = !rb12VRelais3_2.Enabled;
            rb24VRelais3_2.Enabled = !rb24VRelais3_2.Enabled;
            rbSpanningsloosRelais3_2.Enabled = !rbSpanningsloosRelais3_2.Enabled;
            
            if (txtDossierRelais3_2.Enabled == false)
            {
                txtDossierRelais3_2.Text = "";
                cbNoRelais3_2.Checked = false;
                cbNcRelais3_2.Checked = false;
                rbSpanningsloosRelais3_2.Checked = false;
                rb24VRelais3_2.Checked = false;
                rb12VRelais3_2.Checked = false;
                rb0VRelais3_2.Checked = false;

                // Clears the value-8 bit of byte 5 when relay 3_2 is disabled; the other bits stay
                // as they were.
                protocol.MD748.Dossier.infoRelais[5] &= (0xFF - 8);
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[5] |= 8;
            }
        }

        /// <summary>
        /// Relay 4_1 toggles its controls in the same way, and its state bit lives in
        /// infoRelais[6].
        /// </summary>
        private void btnEnableRelais4_1_Click(object sender, EventArgs e)
        {
            txtDossierRelais4_1.Enabled = !txtDossierRelais4_1.Enabled;
            cbNcRelais4_1.Enabled = !cbNcRelais4_1.Enabled;
            cbNoRelais4_1.Enabled = !cbNoRelais4_1.Enabled;
            rb0VRelais4_1.Enabled = !rb0VRelais4_1.Enabled;
            rb12VRelais4_1.Enabled = !rb12VRelais4_1.Enabled;
            rb24VRelais4_1.Enabled = !rb24VRelais4_1.Enabled;
            rbSpanningsloosRelais4_1.Enabled = !rbSpanningsloosRelais4_1.Enabled;
            
            if (txtDossierRelais4_1.Enabled == false)
            {
                txtDossierRelais4_1.Text = "";
                cbNoRelais4_1.Checked = false;
                cbNcRelais4_1.Checked = false;
                rbSpanningsloosRelais4_1.Checked = false;
                rb24VRelais4_1.Checked = false;
                rb12VRelais4_1.Checked = false;
                rb0VRelais4_1.Checked = false;

                // Clears the value-8 bit of byte 6 when relay 4_1 is disabled.
                protocol.MD748.Dossier.infoRelais[6] &= (0xFF - 8);
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[6] |= 8;
            }
        }

        /// <summary>
        /// Relay 4_2 toggles its controls in the same way, and its state bit lives in
        /// infoRelais[7].
        /// </summary>
        private void btnEnableRelais4_2_Click(object sender, EventArgs e)
        {
            txtDossierRelais4_2.Enabled = !txtDossierRelais4_2.Enabled;
            cbNcRelais4_2.Enabled = !cbNcRelais4_2.Enabled;
            cbNoRelais4_2.Enabled = !cbNoRelais4_2.Enabled;
            rb0VRelais4_2.Enabled = !rb0VRelais4_2.Enabled;
            rb12VRelais4_2.Enabled = !rb12VRelais4_2.Enabled;
            rb24VRelais4_2.Enabled = !rb24VRelais4_2.Enabled;
            rbSpanningsloosRelais4_2.Enabled = !rbSpanningsloosRelais4_2.Enabled;
            
            if (txtDossierRelais4_2.Enabled == false)
            {
                txtDossierRelais4_2.Text = "";
                cbNoRelais4_2.Checked = false;
                cbNcRelais4_2.Checked = false;
                rbSpanningsloosRelais4_2.Checked = false;
                rb24VRelais4_2.Checked = false;
                rb12VRelais4_2.Checked = false;
                rb0VRelais4_2.Checked = false;

                // Clears the value-8 bit of byte 7 when relay 4_2 is disabled.
                protocol.MD748.Dossier.infoRelais[7] &= (0xFF - 8);
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[7] |= 8;
            }
        }

        /// <summary>
        /// Relay 5 has a single set of controls with no _1/_2 suffix, and its state bit lives in
        /// infoRelais[8], the highest index these buttons use.
        /// </summary>
        private void btnEnableRelais5_Click(object sender, EventArgs e)
        {
            txtDossierRelais5.Enabled = !txtDossierRelais5.Enabled;
            cbNcRelais5.Enabled = !cbNcRelais5.Enabled;
            cbNoRelais5.Enabled = !cbNoRelais5.Enabled;
            rb0VRelais5.Enabled = !rb0VRelais5.Enabled;
            rb12VRelais5.Enabled = !rb12VRelais5.Enabled;
            rb24VRelais5.Enabled = !rb24VRelais5.Enabled;
            rbSpanningsloosRelais5.Enabled = !rbSpanningsloosRelais5.Enabled;
            
            if (txtDossierRelais5.Enabled == false)
            {
                txtDossierRelais5.Text = "";
                cbNoRelais5.Checked = false;
                cbNcRelais5.Checked = false;
                rbSpanningsloosRelais5.Checked = false;
                rb24VRelais5.Checked = false;
                rb12VRelais5.Checked = false;
                rb0VRelais5.Checked = false;

                // Clears the value-8 bit of byte 8. Like every relay button, this writes straight
                // into protocol.MD748, while VorigeInstellingen keeps the value from load time.
                protocol.MD748.Dossier.infoRelais[8] &= (0xFF - 8);
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[8] |= 8;
            }
        }
    }
}
