/*
 * Handles what the serial protocol object reports from the central unit (version, relay-card and
 * master configuration, ACK codes) and the menu actions that send, save and open a configuration.
 * A send is a chain across handlers: the send click asks for communication,
 * _Protocol_SerialPort_Communicatie sends configuration packet CountPakketsConfig, and each ACK
 * 0x12 sends the next packet up to 6. Relay cards then follow one per ACK 0x55, and dossier
 * packets 1 to 0x2E, if chosen, one per ACK 0x13, before a reset and a restart of polling. The
 * handlers share the counters, the Klik/IsPressed flags, VersieCentrale, configuratieAnwezig,
 * CurrentFile and the BWProcess worker. Opening a file goes through ConfiguratieBinder and falls
 * back step by step to older file layouts.
 */
namespace PCconfig_MD748
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Windows.Forms;
	using System.IO.Ports;
	using Microsoft.Win32;

	public partial class Form1
	{
		#region Selectie Acties
		
		/// <summary>
		/// Ontvangstdata
		/// </summary>
		/// <param name="sender">
		/// Object waaraan eventhandler gehangen is
		/// </param>
		/// <param name="e">
		/// Eventargs met de ontvangen code
		/// </param>
		void _Protocol_SerialPort_Communicatie(object sender, CommunicatieEventArgs e)
		{
			// Cleared on every call, so only a conflict found in this call can block the pending
			// send at the end of the method.
			badversionaftercheck=false;
			
			// VersieCentrale is what the menu code below and the send click test against.
			this.CommunicatieTest = true;
			toolstipname=e.naam;
			VersieCentrale=e.Versie;
			
			#region Detectie Versie Warning
			
			// Versions null, "", " ", "1.00", "1.01" and "1.02" form one group and all others a
			// second group. Thresholds are rescaled only when the stored and reported versions
			// fall in different groups; a change inside one group only updates the version further
			// down.
			if(_Protocol.MD748.CentraleVersie!=e.Versie)
			{
				switch (e.Versie)
				{
					case null:
					case "":
					case " ":
					case "1.00":
					case "1.01":
					case "1.02":
						// Reported version is in the first group, so the stored one must be
						// non-null and outside that group for the thresholds to be divided.
						if(_Protocol.MD748.CentraleVersie!=null)
						{
							if(_Protocol.MD748.CentraleVersie!="" && _Protocol.MD748.CentraleVersie!=" "&& _Protocol.MD748.CentraleVersie!="1.00"&& _Protocol.MD748.CentraleVersie!="1.01"&& _Protocol.MD748.CentraleVersie!="1.02")
							{
								// Without a loaded or received configuration there are no
								// thresholds to convert, so the version is only stored further
								// down.
								if(configuratieAnwezig)
								{
									_Protocol.MD748.CentraleVersie = e.Versie;
									
									// The loop covers zones 0 to 7, so Zone must hold at least
									// eight entries.
									for (int i=0;i!=8;i++)
									{

										// Each threshold is divided by 10, rounding half up. With
										// whole-number thresholds, 127 gives Rest 7 and Decimaal
										// 12, which becomes 13, while 124 gives 12.
										Rest = _Protocol.MD748.Zone[i].Alarm1Drempel % 10;
										Decimaal = _Protocol.MD748.Zone[i].Alarm1Drempel / 10;
										if (Rest >= 5)
											Decimaal = Decimaal + 1;
										_Protocol.MD748.Zone[i].Alarm1Drempel =Decimaal;
										
										Rest = _Protocol.MD748.Zone[i].Alarm2Drempel % 10;
										Decimaal = _Protocol.MD748.Zone[i].Alarm2Drempel / 10;
										if (Rest >= 5)
											Decimaal = Decimaal + 1;
										_Protocol.MD748.Zone[i].Alarm2Drempel =Decimaal;
										
										Rest = _Protocol.MD748.Zone[i].Alarm3Drempel % 10;
										Decimaal = _Protocol.MD748.Zone[i].Alarm3Drempel / 10;
										if (Rest >= 5)
											Decimaal = Decimaal + 1;
										_Protocol.MD748.Zone[i].Alarm3Drempel =Decimaal;
										
										Rest = _Protocol.MD748.Zone[i].Alarm4Drempel % 10;
										Decimaal = _Protocol.MD748.Zone[i].Alarm4Drempel / 10;
										if (Rest >= 5)
											Decimaal = Decimaal + 1;
										_Protocol.MD748.Zone[i].Alarm4Drempel =Decimaal;
									}
									
									// Setting badversionaftercheck makes the end of this method
									// abort a pending send. Invoke runs makeInfoPage on the thread
									// that owns the form.
									MessageBox.Show(_Design.txtVersieConflikt,_Design.txtAandacht,MessageBoxButtons.OK, MessageBoxIcon.Warning);
									badversionaftercheck=true;
									this.Invoke((System.Windows.Forms.MethodInvoker)delegate
									            {

									            	makeInfoPage();
									            });
								}
							}
						}
						break;
						
					default:
						// Reverse case: the reported version is in the second group and the stored
						// one is in the first, so thresholds are multiplied by 10, for example 13
						// becomes 130.
						if(_Protocol.MD748.CentraleVersie==null||_Protocol.MD748.CentraleVersie==""||_Protocol.MD748.CentraleVersie==" "||_Protocol.MD748.CentraleVersie=="1.00"||_Protocol.MD748.CentraleVersie=="1.01"||_Protocol.MD748.CentraleVersie=="1.02")
						{
							if(configuratieAnwezig)
							{
								_Protocol.MD748.CentraleVersie = e.Versie;
								for (int i=0;i!=8;i++)
								{
									_Protocol.MD748.Zone[i].Alarm1Drempel = (_Protocol.MD748.Zone[i].Alarm1Drempel * 10);
									_Protocol.MD748.Zone[i].Alarm2Drempel = (_Protocol.MD748.Zone[i].Alarm2Drempel * 10);
									_Protocol.MD748.Zone[i].Alarm3Drempel = (_Protocol.MD748.Zone[i].Alarm3Drempel * 10);
									_Protocol.MD748.Zone[i].Alarm4Drempel = (_Protocol.MD748.Zone[i].Alarm4Drempel * 10);
								}

								MessageBox.Show(_Design.txtVersieConflikt,_Design.txtAandacht,MessageBoxButtons.OK, MessageBoxIcon.Warning);
								badversionaftercheck=true;
								
								this.Invoke((System.Windows.Forms.MethodInvoker)delegate
								            {

								            	makeInfoPage();
								            });
							}
						}
						break;
				}
			}
			#endregion
			
			#region Aanpassen Menu
			
            // Stored in every case, also when no conversion ran, so later compares such as the
            // dossier test in the ACK handler see the unit's version.
            _Protocol.MD748.CentraleVersie = e.Versie;
			
			// The item named MenuItemFunctiesInUitTest is looked up in the drop-down of each
			// top-level menu. It is disabled for version 1.00 only and enabled for any other
			// version.
			if (VersieCentrale == "1.00")
			{
				foreach (ToolStripMenuItem item in menuStrip1.Items)
				{
					for (int i = 0; i < item.DropDown.Items.Count; i++)
					{
						System.Windows.Forms.ToolStripItem mi = item.DropDown.Items[i];
						if (mi.Name == "MenuItemFunctiesInUitTest")
							mi.Enabled = false;
					}
				}
			}
			
			else
			{
				foreach (ToolStripMenuItem item in menuStrip1.Items)
				{
					for (int i = 0; i < item.DropDown.Items.Count; i++)
					{
						System.Windows.Forms.ToolStripItem mi=item.DropDown.Items[i];
						if (mi.Name == "MenuItemFunctiesInUitTest")
							mi.Enabled = true;
					}
				}
			}
			
			#endregion

			// A send is pending and no version conflict was found, so the packet chain starts.
			// Each later packet is sent from the ACK 0x12 branch of _Protocol_SerialPort_ACK.
			if(ZendConfigIsPressed && !badversionaftercheck)
			{
				ZendConfigIsPressed = false;
                // CountPakketsConfig is reset to 1 only when the chain finishes in the ACK
                // handler, so the first packet sent here uses whatever value it holds.
                this._Protocol.ZendConfig((byte)CountPakketsConfig);
				_Protocol.verzonden = true;
                this._Protocol.AntwoordCounter = 0;
                this._Protocol.repeatCounter = 0;
			}
			
			else
				if(ZendConfigIsPressed)
			{
				MessageBox.Show(_Design.txtZendenMislukt, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ZendConfigIsPressed = false;
				ConfigZendKlik = false;
				BWProcess.CancelAsync();
				StartPollCentrale();
			}
		}

		/// <summary>
		/// Ontvangst Relaiskaart Configuratie
		/// </summary>
		/// <param name="sender">
		/// Object waaraan eventhandler gehangen is
		/// </param>
		/// <param name="e">
		/// Eventargs met de ontvangen code
		/// </param>

		void _Protocol_SerialPort_RelConfig(object sender, RelConfigEventArgs e)
		{
			// relaiskaartCount is the total number of cards the unit reports; each event carries
			// one card.
			if(e.relaiskaartCount != 0)
			{
				// Display name is the herhaalbord text followed by the card's address.
				e.relKaart.RelaisKaartNaam = _Design.txtRelaiskaartHerhaalbord+  e.relKaart.RelaisKaartAdres.ToString();
				relCount = e.relaiskaartCount;
				this._Protocol.MD748.RelaisKaart.Add(e.relKaart);

				// The list count serves as the index of the next card to request, so the list must
				// hold no cards of this unit before the first event. Example: 3 cards reported,
				// one in the list, so index 1 is requested with 0x56.
				if (this._Protocol.MD748.RelaisKaart.Count < e.relaiskaartCount)
				{
					this._Protocol.zendACK(0x56,(byte)this._Protocol.MD748.RelaisKaart.Count);
					this._Protocol.AntwoordCounter = 0;
				}

				else
				{					
					// All cards received. A unit other than 1.00 goes on with dossier packet 1;
					// for 1.00 the receive ends here, so the worker is stopped, the info page is
					// rebuilt and polling restarts.
					if (VersieCentrale != "1.00")
					{
						this._Protocol.AntwoordCounter = 0;
                        this.processTekst = _Design.txtDossierOpvragen;
						this._Protocol.GetDossier(0x01);
					}
					
					else
					{
						this._Protocol.verzonden = false;
                        this._Protocol.AntwoordCounter = 0;
                        this.BWProcess.CancelAsync();
						this.BWProcess.Dispose();
						
						this.Invoke((System.Windows.Forms.MethodInvoker)delegate
						            {

						            	makeInfoPage();
						            });
                        this.StartPollCentrale();
						ConfigOntvangenKlik = false;
					}
				}
			}

			else
			{				
				// No cards reported, so this ends the receive the same way as after the last card.
				if (VersieCentrale != "1.00")
				{
					this._Protocol.AntwoordCounter = 0;
					this.processTekst = _Design.txtDossierOpvragen;
					this._Protocol.GetDossier(0x01);
				}
				
				else
				{
					this._Protocol.verzonden = false;
					this._Protocol.AntwoordCounter = 0;
					this.BWProcess.CancelAsync();
					this.BWProcess.Dispose();
					
					this.Invoke((System.Windows.Forms.MethodInvoker)delegate
					            {

					            	makeInfoPage();
					            });
					this.StartPollCentrale();
					ConfigOntvangenKlik = false;
				}
			}
		}

		/// <summary>
		/// Ontvangst Master Configuratie
		/// </summary>
		/// <param name="sender">
		/// Object waaraan eventhandler gehangen is
		/// </param>
		/// <param name="e">
		/// Eventargs met de ontvangen code
		/// </param>
		void _Protocol_SerialPort_Configuration(object sender, ConfigEventArgs e)
		{
			// The first received configuration counts as present but unsaved; the empty
			// CurrentFile makes Save go to Save As and makes Open ask about saving.
			if (!configuratieAnwezig)
			{
				this.configuratieAnwezig = true;
                this.CurrentFile = "";
			}
			
            this.ConfigReceived = true;
            
		    // The received object replaces MD748 as a whole, and the version was set by
		    // _Protocol_SerialPort_Communicatie, so it is read first and written back after the
		    // swap.
		    string Versie  = this._Protocol.MD748.CentraleVersie;
		    
		    this._Protocol.MD748 = e.MD748;
		    this._Protocol.MD748.CentraleVersie = Versie;
				
		    // The configuration is acknowledged with code 0x11 and 0x06. AntwoordCounter is reset
		    // after each frame sent, as in every handler here.
		    this._Protocol.zendACK(0x11,0x06);
            this._Protocol.AntwoordCounter = 0;
		}

		/// <summary>
		/// Ontvangst Analoge waarden
		/// </summary>
		/// <param name="sender">
		/// Object waaraan eventhandler gehangen is
		/// </param>
		/// <param name="e">
		/// Eventargs met de ontvangen code
		/// </param>
		void _Protocol_SerialPort_AnalogeWaarden(object sender, AnaloogEventArgs e)
		{ 
		}

		/// <summary>
		/// Ontvangst ACK van centrale
		/// </summary>
		/// <param name="sender">Object waaraan eventhandler gehangen is</param>
		/// <param name="e">Eventargs met de ontvangen code</param>
		void _Protocol_SerialPort_ACK(object sender, ACKEventArgs e)
		{
			// ACK 0x12 confirms a configuration packet. Packets run 1 to 6: with
			// CountPakketsConfig 3 the next packet is 4, and after 6 the counter goes back to 1
			// and the relay cards follow.
			if (e.ACKCode == 0x12)
			{
				if (CountPakketsConfig >= 6)
				{
					CountPakketsConfig = 1;
		
					// The post-increment sends card 0 and leaves relaiskaartCount at 1, the index
					// the ACK 0x55 branch sends next.
					if (_Protocol.MD748.RelaisKaart.Count >= 1)
					{
						relaiskaartCount = 0;
						_Protocol.ZendRelaiskaartConfig(relaiskaartCount++);
                        _Protocol.AntwoordCounter = 0;
					}
					
					else
					{
						
						// No relay cards, so the configuration send ends here: the flags are
						// cleared and the progress worker is stopped.
						_Protocol.verzonden = false;
                        _Protocol.AntwoordCounter = 0;
						ConfigZendKlik = false;
						BWProcess.CancelAsync();
						BWProcess.Dispose();
						
						// The dossier is offered only when the unit is not version 1.00 and a
						// dossier is loaded; otherwise the unit is reset at once.
						if (_Protocol.MD748.CentraleVersie != "1.00" && _Protocol.MD748.Dossier != null)
						{
							
							DialogResult dr = MessageBox.Show(_Design.txtWenstUHetDossierUpTeDaten,_Design.txtOpmerking, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							
							if (DialogResult.Yes == dr)
							{
								_Protocol.verzonden = true;
                                _Protocol.AntwoordCounter = 0;
                                _Protocol.repeatCounter = 0;
								processTekst = _Design.txtDossierUpdaten;
								// The worker is restarted to show progress for the dossier send,
								// which goes on packet by packet in the ACK 0x13 branch.
								BWProcess.RunWorkerAsync();
								
								this.DossierCountPakket = 0x01;
								_Protocol.zendDossier(DossierCountPakket);
                                _Protocol.AntwoordCounter = 0;
							}
							
							else
							{							
								_Protocol.ZendReset();//centrale moet gereset worden om herziene configuratie te gebruiken
								MessageBox.Show(_Design.txtGoedverzonden, _Design.txtOpmerking, MessageBoxButtons.OK, MessageBoxIcon.Information);
								this.StartPollCentrale();
							}
						}
						
						else
						{
							_Protocol.ZendReset();//centrale moet gereset worden om herziene configuratie te gebruiken
							MessageBox.Show(_Design.txtGoedverzonden, _Design.txtOpmerking, MessageBoxButtons.OK, MessageBoxIcon.Information);
							this.StartPollCentrale();
						}
					}
				}
				
				else
				{
					CountPakketsConfig++;
                    this._Protocol.ZendConfig((byte)CountPakketsConfig);
					_Protocol.AntwoordCounter = 0;
				}
			}
							
			// ACK 0x13 confirms a dossier packet. Packets run 1 to 0x2E (46); after the last one
			// the counter goes back to 1 and the unit is reset.
			if (e.ACKCode == 0x13)
			{
				if (DossierCountPakket >= 0x2E)
				{					
					DossierCountPakket = 0x01;
					
					_Protocol.verzonden = false;
                    _Protocol.AntwoordCounter = 0;
					ConfigZendKlik = false;
					BWProcess.CancelAsync();
					BWProcess.Dispose();
					
					_Protocol.ZendReset();//centrale moet gereset worden om herziene configuratie te gebruiken
					MessageBox.Show(_Design.txtGoedverzonden, _Design.txtOpmerking, MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.StartPollCentrale();
				}
				
				else
				{
					DossierCountPakket++;
					_Protocol.zendDossier(DossierCountPakket);
                    _Protocol.AntwoordCounter = 0;
				}
			}
			
			// ACK 0x55 confirms a relay card. With 2 cards: card 0 was sent, counter 1, so this
			// ACK sends card 1 and leaves 2; the next ACK finishes the send.
			if (e.ACKCode == 0x55)
			{
				if (this.relaiskaartCount < _Protocol.MD748.RelaisKaart.Count)
				{
					_Protocol.ZendRelaiskaartConfig(this.relaiskaartCount++);
					_Protocol.AntwoordCounter = 0;
				}
				
				else
				{
					_Protocol.verzonden = false;
					_Protocol.AntwoordCounter = 0;
					ConfigZendKlik = false;
					BWProcess.CancelAsync();
					BWProcess.Dispose();
					
					if (_Protocol.MD748.CentraleVersie != "1.00" && _Protocol.MD748.Dossier != null)
					{        
						DialogResult dr = MessageBox.Show(_Design.txtWenstUHetDossierUpTeDaten,_Design.txtOpmerking, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						
						if (DialogResult.Yes == dr)
						{
							_Protocol.verzonden = true;
							_Protocol.AntwoordCounter = 0;
							_Protocol.repeatCounter = 0;
							processTekst = _Design.txtDossierUpdaten;
							BWProcess.RunWorkerAsync();
							DossierCountPakket = 0x01;
							_Protocol.zendDossier(DossierCountPakket);
							_Protocol.AntwoordCounter = 0;
						}
						
						else
						{							
							_Protocol.ZendReset();//centrale moet gereset worden om herziene configuratie te gebruiken
							MessageBox.Show(_Design.txtGoedverzonden, _Design.txtOpmerking, MessageBoxButtons.OK, MessageBoxIcon.Information);
							this.StartPollCentrale();
						}
					}
					
					else
					{
						_Protocol.ZendReset();//centrale moet gereset worden om herziene configuratie te gebruiken
						MessageBox.Show(_Design.txtGoedverzonden, _Design.txtOpmerking, MessageBoxButtons.OK, MessageBoxIcon.Information);
						this.StartPollCentrale();
					}
				}
			}
				
			// ACK 0x02 confirms a clean install. The codes are tested in separate if statements,
			// so each event acts on its own code only.
			if (e.ACKCode == 0x02)
			{
				_Protocol.verzonden = false;
				_Protocol.AntwoordCounter = 0;
				this.StartPollCentrale();
				MessageBox.Show(_Design.txtCleanInstall, _Design.txtOpmerking, MessageBoxButtons.OK, MessageBoxIcon.Information);
				KlikZendCleanInstall = false;
			}
		}
		
		/// <summary>
		/// Zend menu click
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">Eventargs</param>
		void _Design_Click_ZendConfiguration(object sender, System.EventArgs e)
		{
			// A send starts only when the worker is idle, a configuration is present, no send is
			// running and the unit has answered.
			if (!BWProcess.IsBusy)
			{
				if (configuratieAnwezig)
				{
					if (!ConfigZendKlik)
					{
						ZendOntvang = true;
						this.ConfigZendKlik = true;
						if (ackCommunicatie)
						{
							#region Versie check
							
							// For version 1.00 any of these five options blocks the send, and for
							// 1.01 and 1.02 the external-input fail-safe does. The dialog's result
							// is not read, so both buttons cancel the send.
							if (VersieCentrale == "1.00")
							{
                                if (_Protocol.MD748.BacklightContinu || _Protocol.MD748.ResetBedieningsNiveau1 || _Protocol.MD748.InUitDienstBedieningsNiveau1 ||
                                    _Protocol.MD748.ZoemerVolgtFailSafe || _Protocol.MD748.ExterneIngangFailsafe)
								{
									MessageBox.Show(_Design.txtVersieWarning, _Design.txtAandacht, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
									ConfigZendKlik = false;
									return;
								}
							}
							
							if (VersieCentrale == "1.01" || VersieCentrale == "1.02")
							{
                                if (_Protocol.MD748.ExterneIngangFailsafe)
								{
									MessageBox.Show(_Design.txtVersieWarning1, _Design.txtAandacht, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
									ConfigZendKlik = false;
									return;
                                }
							}
							#endregion
					
                            // Polling and the timer stop before the worker starts; each ending
                            // branch in the ACK handler calls StartPollCentrale again.
                            StopPollCentrale();
                            defferentThreadTimer.Stop();
               
                            processTekst = _Design.txtVerzenden;
                            BWProcess.RunWorkerAsync();
                            // The flag is set before ZendCommunicatie, since
                            // _Protocol_SerialPort_Communicatie starts the packet chain only when
                            // it finds this flag set.
                            ZendConfigIsPressed = true;
                            _Protocol.ZendCommunicatie();
						}
						
						else
						{
							MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
							ConfigZendKlik = false;
						}
					}
				}
				
				else
					MessageBox.Show(_Design.txtGeenConfiguratieAanwezig);
			}
			
			else
				MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		
		/// <summary>
		/// Klik periferie menu
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">Eventargs</param>
		void _Design_Click_Periferie(object sender, System.EventArgs e)
		{
			if (!BWProcess.IsBusy)
			{
				if (ackCommunicatie)
				{
					// The main form stays disabled while the peripheral window is shown, and
					// polling is stopped for that time.
					this.Enabled = false;
					processTekst= _Design.txtData;
					this.StopPollCentrale();
					this.Periferie.Show();
				}
				
				else
					MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			else
				MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		
		/// <summary>
		/// Click menu wijzig configuratie
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Eventargs</param>
		void _Design_Click_WijzigConfiguration(object sender, EventArgs e)
		{
			if(configuratieAnwezig)
			{
				// The main form is disabled while the settings window is shown.
				this.Enabled = false;
				this.InstellingForm.Show();
			}
			else
				MessageBox.Show(_Design.txtGeenConfiguratieAanwezig);
		}
		
		/// <summary>
		/// Klik versie via menu
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Eventargs</param>
		void _Design_Click_Versie(object sender, EventArgs e)
		{
			Versie.Show();
		}

        /// <summary>
        /// Zend stilte voor hele bus naar centrale
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Eventargs</param>
        void _Design_Click_Stilte(object sender, System.EventArgs e)
        {
            _Protocol.ZendStilte();  
        }
		
		/// <summary>
		/// Click menu opslaan configuratie
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Eventargs</param>
		void _Design_Click_SaveConfiguration(object sender, EventArgs e)
		{
			// An empty CurrentFile means the configuration has no file yet, for example after it
			// was received from the unit.
			if(this.CurrentFile == "")
			{
				_Design_Click_SaveAsConfiguration(sender,e);
				return;
			}

			try
			{
				// Saved files carry FileVersion "1.03"; on opening, a null FileVersion marks a
				// file without this stamp.
				_Protocol.MD748.FileVersion = "1.03";
				
                // FileMode.Open needs the file to exist; if it was removed, the
                // FileNotFoundException leads to Save As below.
                FileStream fs = new FileStream(this.CurrentFile, FileMode.Open);
				BinaryFormatter bf = new BinaryFormatter();
				bf.Serialize(fs, _Protocol.MD748);
				fs.Close();
			}
			catch (Exception ex)
			{
				// This test is true when the caught type is FileNotFoundException or one of its
				// base types, such as IOException or Exception, so those errors also lead to Save
				// As.
				if(ex.GetType().IsAssignableFrom(typeof(System.IO.FileNotFoundException)))
				{
					_Design_Click_SaveAsConfiguration(sender,e);
				}
				else
					MessageBox.Show(ex.Message, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Save as configuratie
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Eventargs</param>
		void _Design_Click_SaveAsConfiguration(object sender,EventArgs e)
		{
           if(configuratieAnwezig==true)
             {
			 SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "MD780 files (*.md7)|*.md7";
			sfd.FilterIndex = 1;
			sfd.RestoreDirectory = true ;
			sfd.InitialDirectory=CurrentFile;

			string standaardNaam = "MD780_Configuratie";
			sfd.FileName = standaardNaam;
			bool exception = false;
			// The dialog is shown again after any error; the loop ends after a completed save or a
			// cancelled dialog, both of which set exception to true.
			while(exception == false)
			{
				try
				{
					if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// The file is made through MD748.dat in the user's Personal folder: it is
						// created empty if missing, then moved to the chosen name with the .md7
						// extension, then opened again and written.
						string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
						FileStream fs;
                        if(!File.Exists(path + "\\MD748.dat"))
                        {            
                            fs = new System.IO.FileStream(path + "\\MD748.dat", System.IO.FileMode.CreateNew, System.IO.FileAccess.ReadWrite);
						    CurrentFile = path + "\\MD748.dat";
						    fs.Close();
						}
						else
						{
						    CurrentFile = path + "\\MD748.dat";
						}

						FileInfo aFile = new FileInfo(CurrentFile);
                        // A file already at the chosen name is deleted first, since MoveTo throws
                        // when the target exists.
                        if (File.Exists(sfd.FileName))
                        {
                            File.Delete(sfd.FileName);                         
                        }

                        aFile.MoveTo(Path.ChangeExtension(sfd.FileName,".md7"));                            
						CurrentFile = sfd.FileName;

                        fs = new FileStream(CurrentFile, FileMode.Open);
						_Protocol.MD748.FileVersion = "1.03";
						BinaryFormatter bf = new BinaryFormatter();
						bf.Serialize(fs, _Protocol.MD748);
						fs.Close();
						this.Text = NaamForm1 + " - " + sfd.FileName;
					}
					// Also reached when the dialog is cancelled, which ends the loop without
					// saving.
					exception = true;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					exception = false;
				}
			}
            
             }
           else
               MessageBox.Show(_Design.txtGeenConfiguratieAanwezig);
		}
		
		/// <summary>
		/// Resetten van centrale
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Eventargs</param>
		void _Design_Click_ResetCentrale(object sender, EventArgs e)
		{
			this._Protocol.ZendReset();
		}
		
		/// <summary>
		/// Click menu open configuratie
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Eventargs</param>
		void _Design_Click_Openconfiguration(object sender, EventArgs e)
		{
			if (configuratieAnwezig)
			{
				// File.Exists returns false for an empty CurrentFile, so a configuration received
				// but never saved always brings up the save question.
				if (!System.IO.File.Exists(this.CurrentFile))
				{
					DialogResult dr = MessageBox.Show(_Design.txtConfiguratieOpslaan,_Design.txtOpmerking, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					
                    if (dr == DialogResult.Yes)
						_Design_Click_SaveAsConfiguration(sender,e);
				}
				
                else
				{				
					FileStream fs = new FileStream(this.CurrentFile, FileMode.Open, FileAccess.Read);
					
					try
					{
						BinaryFormatter bf = new BinaryFormatter { Binder = new ConfiguratieBinder() };
						Protocol protVergelijk= new Protocol();
						
						protVergelijk.MD748 = (Centrale)bf.Deserialize(fs);
						fs.Close();
						
						// The file is read into a separate Protocol so the loaded configuration is
						// left as it is; the save question comes when Compare returns false.
						if (!Compare(_Protocol, protVergelijk, _Protocol.MD748.CentraleVersie))
						{
							DialogResult dr = MessageBox.Show(_Design.txtConfiguratieOpslaan,_Design.txtOpmerking, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
							
							if (dr == DialogResult.Yes)
								_Design_Click_SaveAsConfiguration(sender,e);
						}
					}
					
					catch (Exception)
					{
						fs.Close();
						if (!CompareVorigeVersie(this.CurrentFile, "1.03"))
						{
							DialogResult dr = MessageBox.Show(_Design.txtConfiguratieOpslaan,_Design.txtOpmerking, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
							
							if (dr == DialogResult.Yes)
								_Design_Click_SaveAsConfiguration(sender,e);
						}
					}
				}
			}
			
			// The open dialog is shown whatever the answer to the save question was.
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "MD780 files (*.md7)|*.md7";
			
			DialogResult result;
			result = ofd.ShowDialog();
			
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				FileStream fs = new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read);
				try
				{
					BinaryFormatter bf = new BinaryFormatter { Binder = new ConfiguratieBinder() };
					// Read straight into MD748; if it fails, CheckVorigeVersies loads the file
					// through the older layouts instead.
					this._Protocol.MD748 = (Centrale)bf.Deserialize(fs);
					this.CurrentFile = ofd.FileName;
					fs.Close();
					configuratieAnwezig=true;
					this.Text = NaamForm1 + " - " + ofd.FileName;
					// A file without a FileVersion stamp whose unit version is in the second
					// version group gets its thresholds multiplied by 10, for example 13 becomes
					// 130.
					if (this._Protocol.MD748.FileVersion ==null)
					{					                     
                        switch (this._Protocol.MD748.CentraleVersie)
                        {
                            case null:
                            case "":
                            case " ":
                            case "1.00":
                            case "1.01":
                            case "1.02":
                                break;
                            default:
                                for (int i=0;i!=8;i++)
                                {
                                    this._Protocol.MD748.Zone[i].Alarm1Drempel *= 10;
                                    this._Protocol.MD748.Zone[i].Alarm2Drempel *= 10;
                                    this._Protocol.MD748.Zone[i].Alarm3Drempel *= 10;
                                    this._Protocol.MD748.Zone[i].Alarm4Drempel *= 10;
                                }
                                MessageBox.Show(_Design.txtVersieConflikt,_Design.txtAandacht,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                                break;
                        }
                    }
				}
				
                catch (Exception)
				{
					fs.Close();
					CheckVorigeVersies(ofd.FileName,"1.03");
				}
				
				// Runs after both the direct load and the fallback, also when the fallback
				// reported a damaged file.
				makeInfoPage();
			}
		}

		/// <summary>
		/// Walks down one layout per failure: "1.03" reads CentraleVersie101_102 and compares as
		/// "1.02"; on failure "1.02" reads CentraleVersie100 and compares as "1.00"; on failure
		/// "1.00" returns false. That makes at most three calls, each opening and closing its own
		/// stream.
		/// </summary>
		bool CompareVorigeVersie(string path, string versie)//compare as if versie is downrank
		{
			FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
			BinaryFormatter bf = new BinaryFormatter { Binder = new ConfiguratieBinder() };
			Protocol protVergelijk= new Protocol();
			bool gelijk = true;
			
			try
			{
				switch (versie)
				{
					case "1.00":
						fs.Close();
						return false;
				
					case "1.01":
					case "1.02":
						protVergelijk.MD780V1_00 = (CentraleVersie100)bf.Deserialize(fs);
						gelijk = Compare(_Protocol, protVergelijk, "1.00");
						break;

					default:
						protVergelijk.MD780V101_102 = (CentraleVersie101_102)bf.Deserialize(fs);
						gelijk = Compare(_Protocol, protVergelijk, "1.02");
						break;
				}

				fs.Close();
			}
			catch (Exception)
			{
				string versieCheck = "";
				fs.Close();
				
				switch (versie)
				{
					case "1.00":
						break;
						
					case "1.01":
					case "1.02":
						versieCheck = "1.00";
						break;
				
					default:
						versieCheck = "1.02";
						break;
				}
				
				return CompareVorigeVersie(path, versieCheck);
			}
			
			return gelijk;
		}

		/// <summary>
		/// Same ladder as CompareVorigeVersie, but it loads instead of comparing: "1.03" reads the
		/// 1.01/1.02 layout, "1.02" reads the 1.00 layout, and "1.00" reports a damaged file. An
		/// exception from the conversion also sends it one step down.
		/// </summary>
		void CheckVorigeVersies(string path, string checkVersie)
		{
			FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
			
			try
			{
				BinaryFormatter bf = new BinaryFormatter { Binder = new ConfiguratieBinder() };

				switch (checkVersie)
				{    
					case "1.00":
						MessageBox.Show(_Design.txtBestandBeschadigd, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
						fs.Close();
						return;
					
					case "1.01":
					case "1.02":
						_Protocol.MD780V1_00 = (CentraleVersie100)bf.Deserialize(fs);
						this.ConvertVorigeVersieNaarHuidige(this._Protocol, "1.00");
						break;
					
					default:
						_Protocol.MD780V101_102 = (CentraleVersie101_102)bf.Deserialize(fs);
						this.ConvertVorigeVersieNaarHuidige(this._Protocol, "1.02");
						break;
				}
				
				// Only a successful load and conversion set CurrentFile, configuratieAnwezig and
				// the window title.
				this.CurrentFile = path;
				fs.Close();
				configuratieAnwezig = true;
				this.Text = NaamForm1 + " - " + path;
			}
			
			catch (Exception)
			{
				fs.Close();
				string versie = "";
				
				switch (checkVersie)
				{
					case "1.00":
						MessageBox.Show(_Design.txtBestandBeschadigd, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
					
					case "1.01":
					case "1.02":
						versie = "1.00";
						break;
					
					default:
						versie = "1.02";
						break;
				}
				
				this.CheckVorigeVersies(path, versie);
			}
		}
		#endregion

		/// <summary>
		/// Lets a configuration file name only this program's own types and lists of them, so that
		/// opening a file builds no object of any other type.
		/// </summary>
		sealed class ConfiguratieBinder : SerializationBinder
		{
			/// <summary>
			/// Prefix of a generic List type name; the element's type name runs from after this
			/// prefix to the first comma.
			/// </summary>
			const string Lijst = "System.Collections.Generic.List`1[[";

			public override Type BindToType(string assemblyName, string typeName)
			{
				// The type is looked up only in the assembly that defines Centrale, whatever
				// assemblyName says.
				Type type = typeof(Centrale).Assembly.GetType(typeName);
				if (type == null && typeName.StartsWith(Lijst))
				{
					// A list is accepted only if its element type is also in that assembly, so a
					// list of a framework type such as System.Int32 is refused.
					Type element = typeof(Centrale).Assembly.GetType(typeName.Substring(Lijst.Length, typeName.IndexOf(',') - Lijst.Length));
					if (element != null)
						type = typeof(List<>).MakeGenericType(element);
				}
				// The exception stops Deserialize, and the open paths above catch it and move to
				// the older layouts or the damaged-file message.
				if (type == null)
					throw new SerializationException(typeName);
				return type;
			}
		}
	}
}
