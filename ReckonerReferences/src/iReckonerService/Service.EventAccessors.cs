/*
 * Exposes the completion events of the Service SOAP client proxy, each with its own add and remove
 * accessors that update a per-event delegate field without taking a lock. Every accessor reads the
 * field, builds a new delegate with Delegate.Combine or Delegate.Remove, then stores it with
 * Interlocked.CompareExchange only if the field still holds the delegate it read. If another
 * thread changed the field in between, the accessor retries with the newer value. Because
 * delegates are immutable, each change replaces the whole subscriber list and no reader sees a
 * half-built one. The only state is one backing field per event, and the accessors need no call
 * order.
 */
namespace Reckoner.References.iReckonerService {
    #pragma warning disable 1591

    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscriptions land in getXmlLayoutCompleted. The field holds null with no handlers, one
        /// delegate with one handler, and a multicast delegate with several. Add and remove below
        /// replace that field wholesale rather than editing it.
        /// </summary>
        public event GetXmlLayoutCompletedEventHandler GetXmlLayoutCompleted {
            add {
                // The field is read once into d, and the loop then works only on local copies. A
                // change made by another thread after this read is caught by the compare below
                // instead of being overwritten.
                GetXmlLayoutCompletedEventHandler d = this.getXmlLayoutCompleted;
                GetXmlLayoutCompletedEventHandler g;
                do {
                    g = d;
                    // Delegate.Combine never alters g. It returns a new delegate whose invocation
                    // list is g's entries followed by value's, so g still holds the snapshot that
                    // the next line compares against.
                    GetXmlLayoutCompletedEventHandler c = ((GetXmlLayoutCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    // CompareExchange writes c only if the field still refers to exactly g, and in
                    // every case returns what the field held. A return other than g means another
                    // add or remove got there first, and that returned value becomes the next
                    // snapshot.
                    d = System.Threading.Interlocked.CompareExchange(ref this.getXmlLayoutCompleted, c, g);
                }
                while ((object)d != g);
            }
            // Removal mirrors the add loop with Remove in place of Combine, so a concurrent add
            // and remove cannot overwrite each other's result.
            remove {
                GetXmlLayoutCompletedEventHandler d = this.getXmlLayoutCompleted;
                GetXmlLayoutCompletedEventHandler g;
                do {
                    g = d;
                    // Delegate.Remove returns a new delegate without the last occurrence of
                    // value's invocation list. It returns g itself when value is absent, and null
                    // when nothing is left.
                    GetXmlLayoutCompletedEventHandler c = ((GetXmlLayoutCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.getXmlLayoutCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        public event SaveXmlLayoutCompletedEventHandler SaveXmlLayoutCompleted {
            add {
                SaveXmlLayoutCompletedEventHandler d = this.saveXmlLayoutCompleted;
                SaveXmlLayoutCompletedEventHandler g;
                do {
                    g = d;
                    SaveXmlLayoutCompletedEventHandler c = ((SaveXmlLayoutCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    // The loop test casts d to object so that != compares references, which is
                    // what CompareExchange checked. The delegate == operator compares invocation
                    // lists, and two distinct delegates with equal lists would end the loop even
                    // though this write did not happen.
                    d = System.Threading.Interlocked.CompareExchange(ref this.saveXmlLayoutCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                SaveXmlLayoutCompletedEventHandler d = this.saveXmlLayoutCompleted;
                SaveXmlLayoutCompletedEventHandler g;
                do {
                    g = d;
                    SaveXmlLayoutCompletedEventHandler c = ((SaveXmlLayoutCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.saveXmlLayoutCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Handlers added to saveSalDocumentCompleted are kept in subscription order, and each add
        /// appends at the end.
        /// </summary>
        public event SaveSalDocumentCompletedEventHandler SaveSalDocumentCompleted {
            add {
                SaveSalDocumentCompletedEventHandler d = this.saveSalDocumentCompleted;
                SaveSalDocumentCompletedEventHandler g;
                do {
                    g = d;
                    SaveSalDocumentCompletedEventHandler c = ((SaveSalDocumentCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    // Example: threads A and B both read null and try to add a and b. A's exchange
                    // stores a and returns null, so A exits. B's exchange returns a, not null, so
                    // B loops with g = a, builds [a, b] and stores it. Both handlers end up
                    // subscribed, in the order A then B.
                    d = System.Threading.Interlocked.CompareExchange(ref this.saveSalDocumentCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                SaveSalDocumentCompletedEventHandler d = this.saveSalDocumentCompleted;
                SaveSalDocumentCompletedEventHandler g;
                do {
                    g = d;
                    SaveSalDocumentCompletedEventHandler c = ((SaveSalDocumentCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.saveSalDocumentCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        public event SaveMastersDataCompletedEventHandler SaveMastersDataCompleted {
            add {
                SaveMastersDataCompletedEventHandler d = this.saveMastersDataCompleted;
                SaveMastersDataCompletedEventHandler g;
                do {
                    g = d;
                    SaveMastersDataCompletedEventHandler c = ((SaveMastersDataCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    // Subscribing null is a no-op. Combine(g, null) returns g itself, so the
                    // exchange writes g over g, returns g, and the loop ends on its first pass.
                    d = System.Threading.Interlocked.CompareExchange(ref this.saveMastersDataCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                SaveMastersDataCompletedEventHandler d = this.saveMastersDataCompleted;
                SaveMastersDataCompletedEventHandler g;
                do {
                    g = d;
                    SaveMastersDataCompletedEventHandler c = ((SaveMastersDataCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.saveMastersDataCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        public event SaveReportDocumentCompletedEventHandler SaveReportDocumentCompleted {
            add {
                SaveReportDocumentCompletedEventHandler d = this.saveReportDocumentCompleted;
                SaveReportDocumentCompletedEventHandler g;
                do {
                    g = d;
                    // Adding the same handler twice keeps both entries, so it runs twice per
                    // raise; Combine does not check for duplicates.
                    SaveReportDocumentCompletedEventHandler c = ((SaveReportDocumentCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.saveReportDocumentCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                SaveReportDocumentCompletedEventHandler d = this.saveReportDocumentCompleted;
                SaveReportDocumentCompletedEventHandler g;
                do {
                    g = d;
                    SaveReportDocumentCompletedEventHandler c = ((SaveReportDocumentCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    // One removal takes out only the last copy, so a handler added twice needs two
                    // removals before it is gone.
                    d = System.Threading.Interlocked.CompareExchange(ref this.saveReportDocumentCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        public event GetProfileListCompletedEventHandler GetProfileListCompleted {
            add {
                GetProfileListCompletedEventHandler d = this.getProfileListCompleted;
                GetProfileListCompletedEventHandler g;
                do {
                    g = d;
                    // For the first subscriber g is null, and Combine(null, value) returns value
                    // itself. The field then holds that very handler rather than a wrapper around
                    // it.
                    GetProfileListCompletedEventHandler c = ((GetProfileListCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.getProfileListCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                GetProfileListCompletedEventHandler d = this.getProfileListCompleted;
                GetProfileListCompletedEventHandler g;
                do {
                    g = d;
                    GetProfileListCompletedEventHandler c = ((GetProfileListCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.getProfileListCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        public event SaveAttachmentCompletedEventHandler SaveAttachmentCompleted {
            add {
                SaveAttachmentCompletedEventHandler d = this.saveAttachmentCompleted;
                SaveAttachmentCompletedEventHandler g;
                do {
                    g = d;
                    SaveAttachmentCompletedEventHandler c = ((SaveAttachmentCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.saveAttachmentCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                SaveAttachmentCompletedEventHandler d = this.saveAttachmentCompleted;
                SaveAttachmentCompletedEventHandler g;
                do {
                    g = d;
                    // Removing a handler that was never added does nothing. Remove hands back g
                    // unchanged, the exchange writes the same reference back and succeeds, and no
                    // exception is raised.
                    SaveAttachmentCompletedEventHandler c = ((SaveAttachmentCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.saveAttachmentCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        public event ProfileEditCompletedEventHandler ProfileEditCompleted {
            add {
                ProfileEditCompletedEventHandler d = this.profileEditCompleted;
                ProfileEditCompletedEventHandler g;
                do {
                    g = d;
                    ProfileEditCompletedEventHandler c = ((ProfileEditCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.profileEditCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                ProfileEditCompletedEventHandler d = this.profileEditCompleted;
                ProfileEditCompletedEventHandler g;
                do {
                    g = d;
                    // When value is the only subscriber, Remove yields null and that null is
                    // stored, returning the field to its no-handler state. Anything that reads
                    // profileEditCompleted has to allow for null.
                    ProfileEditCompletedEventHandler c = ((ProfileEditCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.profileEditCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        public event ExecuteSelectStatementCompletedEventHandler ExecuteSelectStatementCompleted {
            add {
                ExecuteSelectStatementCompletedEventHandler d = this.executeSelectStatementCompleted;
                ExecuteSelectStatementCompletedEventHandler g;
                do {
                    g = d;
                    // Invocation order follows subscription order. With a then b added, the stored
                    // list is [a, b], and a raise runs a before b.
                    ExecuteSelectStatementCompletedEventHandler c = ((ExecuteSelectStatementCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.executeSelectStatementCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                ExecuteSelectStatementCompletedEventHandler d = this.executeSelectStatementCompleted;
                ExecuteSelectStatementCompletedEventHandler g;
                do {
                    g = d;
                    ExecuteSelectStatementCompletedEventHandler c = ((ExecuteSelectStatementCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.executeSelectStatementCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        public event GetFolderAndFileListCompletedEventHandler GetFolderAndFileListCompleted {
            add {
                GetFolderAndFileListCompletedEventHandler d = this.getFolderAndFileListCompleted;
                GetFolderAndFileListCompletedEventHandler g;
                do {
                    g = d;
                    GetFolderAndFileListCompletedEventHandler c = ((GetFolderAndFileListCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.getFolderAndFileListCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                GetFolderAndFileListCompletedEventHandler d = this.getFolderAndFileListCompleted;
                GetFolderAndFileListCompletedEventHandler g;
                do {
                    g = d;
                    // Removal matches from the end: with a list [a, b, a], removing a gives [a, b]
                    // and keeps the earlier entry. A multicast value is removed only where its
                    // whole list appears as a contiguous run.
                    GetFolderAndFileListCompletedEventHandler c = ((GetFolderAndFileListCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.getFolderAndFileListCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        public event ExecuteDmlStatementCompletedEventHandler ExecuteDmlStatementCompleted {
            add {
                ExecuteDmlStatementCompletedEventHandler d = this.executeDmlStatementCompleted;
                ExecuteDmlStatementCompletedEventHandler g;
                do {
                    g = d;
                    ExecuteDmlStatementCompletedEventHandler c = ((ExecuteDmlStatementCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    // The loop never blocks. A pass fails only when another accessor changed
                    // executeDmlStatementCompleted between the read and this exchange, and the
                    // retry reuses the value returned here instead of reading the field again.
                    d = System.Threading.Interlocked.CompareExchange(ref this.executeDmlStatementCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                ExecuteDmlStatementCompletedEventHandler d = this.executeDmlStatementCompleted;
                ExecuteDmlStatementCompletedEventHandler g;
                do {
                    g = d;
                    ExecuteDmlStatementCompletedEventHandler c = ((ExecuteDmlStatementCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.executeDmlStatementCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// A copy of tableSchemaReaderCompleted taken before a subscription change keeps the old
        /// invocation list, because these accessors never edit a delegate in place. Handlers added
        /// afterwards do not appear in that copy.
        /// </summary>
        public event TableSchemaReaderCompletedEventHandler TableSchemaReaderCompleted {
            add {
                TableSchemaReaderCompletedEventHandler d = this.tableSchemaReaderCompleted;
                TableSchemaReaderCompletedEventHandler g;
                do {
                    g = d;
                    TableSchemaReaderCompletedEventHandler c = ((TableSchemaReaderCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.tableSchemaReaderCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                TableSchemaReaderCompletedEventHandler d = this.tableSchemaReaderCompleted;
                TableSchemaReaderCompletedEventHandler g;
                do {
                    g = d;
                    TableSchemaReaderCompletedEventHandler c = ((TableSchemaReaderCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.tableSchemaReaderCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        public event DecryptPasswordCompletedEventHandler DecryptPasswordCompleted {
            add {
                DecryptPasswordCompletedEventHandler d = this.decryptPasswordCompleted;
                DecryptPasswordCompletedEventHandler g;
                do {
                    g = d;
                    DecryptPasswordCompletedEventHandler c = ((DecryptPasswordCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.decryptPasswordCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                DecryptPasswordCompletedEventHandler d = this.decryptPasswordCompleted;
                DecryptPasswordCompletedEventHandler g;
                do {
                    g = d;
                    // Removing from an event with no handlers leaves it empty. With g null,
                    // Remove(null, value) returns null, the exchange writes null over null, and
                    // the loop ends.
                    DecryptPasswordCompletedEventHandler c = ((DecryptPasswordCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.decryptPasswordCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        public event CheckOldPasswordCompletedEventHandler CheckOldPasswordCompleted {
            add {
                CheckOldPasswordCompletedEventHandler d = this.checkOldPasswordCompleted;
                CheckOldPasswordCompletedEventHandler g;
                do {
                    g = d;
                    // Combine returns the base Delegate type, hence the cast back. The cast cannot
                    // fail here, because g and value share the handler type and so the combined
                    // delegate has that type too.
                    CheckOldPasswordCompletedEventHandler c = ((CheckOldPasswordCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.checkOldPasswordCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                CheckOldPasswordCompletedEventHandler d = this.checkOldPasswordCompleted;
                CheckOldPasswordCompletedEventHandler g;
                do {
                    g = d;
                    CheckOldPasswordCompletedEventHandler c = ((CheckOldPasswordCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.checkOldPasswordCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// changePasswordCompleted is separate from every other event's field, so the retry loop
        /// here only contends with other subscription changes to this one event.
        /// </summary>
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted {
            add {
                ChangePasswordCompletedEventHandler d = this.changePasswordCompleted;
                ChangePasswordCompletedEventHandler g;
                do {
                    g = d;
                    ChangePasswordCompletedEventHandler c = ((ChangePasswordCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.changePasswordCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                ChangePasswordCompletedEventHandler d = this.changePasswordCompleted;
                ChangePasswordCompletedEventHandler g;
                do {
                    g = d;
                    ChangePasswordCompletedEventHandler c = ((ChangePasswordCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.changePasswordCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        public event EncryptPasswordCompletedEventHandler EncryptPasswordCompleted {
            add {
                EncryptPasswordCompletedEventHandler d = this.encryptPasswordCompleted;
                EncryptPasswordCompletedEventHandler g;
                do {
                    g = d;
                    EncryptPasswordCompletedEventHandler c = ((EncryptPasswordCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.encryptPasswordCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                EncryptPasswordCompletedEventHandler d = this.encryptPasswordCompleted;
                EncryptPasswordCompletedEventHandler g;
                do {
                    g = d;
                    // Matching is by delegate equality, meaning the same target and method, not by
                    // reference. A freshly created delegate for the same method on the same object
                    // therefore removes an earlier subscription.
                    EncryptPasswordCompletedEventHandler c = ((EncryptPasswordCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.encryptPasswordCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        public event IsValidUserAtLoginCompletedEventHandler IsValidUserAtLoginCompleted {
            add {
                IsValidUserAtLoginCompletedEventHandler d = this.isValidUserAtLoginCompleted;
                IsValidUserAtLoginCompletedEventHandler g;
                do {
                    g = d;
                    IsValidUserAtLoginCompletedEventHandler c = ((IsValidUserAtLoginCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    // On success d equals g. On failure d is the delegate another thread just
                    // stored, and the next pass combines value with it so that thread's change is
                    // kept.
                    d = System.Threading.Interlocked.CompareExchange(ref this.isValidUserAtLoginCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                IsValidUserAtLoginCompletedEventHandler d = this.isValidUserAtLoginCompleted;
                IsValidUserAtLoginCompletedEventHandler g;
                do {
                    g = d;
                    IsValidUserAtLoginCompletedEventHandler c = ((IsValidUserAtLoginCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.isValidUserAtLoginCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        public event Func_Validate_ExternalUesr_LoginCompletedEventHandler Func_Validate_ExternalUesr_LoginCompleted {
            add {
                Func_Validate_ExternalUesr_LoginCompletedEventHandler d = this.func_Validate_ExternalUesr_LoginCompleted;
                Func_Validate_ExternalUesr_LoginCompletedEventHandler g;
                do {
                    g = d;
                    Func_Validate_ExternalUesr_LoginCompletedEventHandler c = ((Func_Validate_ExternalUesr_LoginCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.func_Validate_ExternalUesr_LoginCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                Func_Validate_ExternalUesr_LoginCompletedEventHandler d = this.func_Validate_ExternalUesr_LoginCompleted;
                Func_Validate_ExternalUesr_LoginCompletedEventHandler g;
                do {
                    g = d;
                    // Removing and then re-adding a handler moves it to the end. [a, b] minus a
                    // gives [b], and adding a again gives [b, a], which changes the order the
                    // handlers run in.
                    Func_Validate_ExternalUesr_LoginCompletedEventHandler c = ((Func_Validate_ExternalUesr_LoginCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.func_Validate_ExternalUesr_LoginCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
        
        public event AlrorioLogoutCompletedEventHandler AlrorioLogoutCompleted {
            add {
                AlrorioLogoutCompletedEventHandler d = this.alrorioLogoutCompleted;
                AlrorioLogoutCompletedEventHandler g;
                do {
                    g = d;
                    AlrorioLogoutCompletedEventHandler c = ((AlrorioLogoutCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.alrorioLogoutCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                AlrorioLogoutCompletedEventHandler d = this.alrorioLogoutCompleted;
                AlrorioLogoutCompletedEventHandler g;
                do {
                    g = d;
                    // Example of a remove racing an add: the field holds [a, b], and thread 1
                    // reads it to remove a while thread 2 stores [a, b, c]. Thread 1's exchange
                    // fails and returns [a, b, c], so it retries and stores [b, c], keeping c.
                    AlrorioLogoutCompletedEventHandler c = ((AlrorioLogoutCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.alrorioLogoutCompleted, c, g);
                }
                while ((object)d != g);
            }
        }

        /// <summary>
        /// Because the event declares explicit add and remove, code outside the class can only use
        /// += and -= on IsValidUserCompleted. Raising or clearing it has to go through the
        /// isValidUserCompleted field inside the class.
        /// </summary>
        public event IsValidUserCompletedEventHandler IsValidUserCompleted {
            add {
                IsValidUserCompletedEventHandler d = this.isValidUserCompleted;
                IsValidUserCompletedEventHandler g;
                do {
                    g = d;
                    IsValidUserCompletedEventHandler c = ((IsValidUserCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.isValidUserCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove {
                IsValidUserCompletedEventHandler d = this.isValidUserCompleted;
                IsValidUserCompletedEventHandler g;
                do {
                    g = d;
                    IsValidUserCompletedEventHandler c = ((IsValidUserCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.isValidUserCompleted, c, g);
                }
                while ((object)d != g);
            }
        }

        public event GetTableSchemaCompletedEventHandler GetTableSchemaCompleted
        {
            add
            {
                GetTableSchemaCompletedEventHandler d = this.getTableSchemaCompleted;
                GetTableSchemaCompletedEventHandler g;
                do
                {
                    g = d;
                    // When value is itself multicast, say [x, y], every entry is appended, so [a]
                    // becomes [a, x, y]. A later removal of that same value takes out the run x, y
                    // together.
                    GetTableSchemaCompletedEventHandler c = ((GetTableSchemaCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.getTableSchemaCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                GetTableSchemaCompletedEventHandler d = this.getTableSchemaCompleted;
                GetTableSchemaCompletedEventHandler g;
                do
                {
                    g = d;
                    GetTableSchemaCompletedEventHandler c = ((GetTableSchemaCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.getTableSchemaCompleted, c, g);
                }
                while ((object)d != g);
            }
        }

        public event GetAppMenuIdCompletedEventHandler GetAppMenuIdCompleted
        {
            add
            {
                GetAppMenuIdCompletedEventHandler d = this.getAppMenuIdCompleted;
                GetAppMenuIdCompletedEventHandler g;
                do
                {
                    g = d;
                    GetAppMenuIdCompletedEventHandler c = ((GetAppMenuIdCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.getAppMenuIdCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                GetAppMenuIdCompletedEventHandler d = this.getAppMenuIdCompleted;
                GetAppMenuIdCompletedEventHandler g;
                do
                {
                    g = d;
                    // Unsubscribing null changes nothing. Remove(g, null) returns g, so the
                    // exchange succeeds at once and the list stays as it was.
                    GetAppMenuIdCompletedEventHandler c = ((GetAppMenuIdCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.getAppMenuIdCompleted, c, g);
                }
                while ((object)d != g);
            }
        }

        /// <summary>
        /// A handler added while saveHTMLDocumentCompleted is being invoked is not called by that
        /// invocation, which runs the list it started with. The new handler is called from the next
        /// raise on.
        /// </summary>
        public event SaveHTMLDocumentCompletedEventHandler SaveHTMLDocumentCompleted
        {
            add
            {
                SaveHTMLDocumentCompletedEventHandler d = this.saveHTMLDocumentCompleted;
                SaveHTMLDocumentCompletedEventHandler g;
                do
                {
                    g = d;
                    SaveHTMLDocumentCompletedEventHandler c = ((SaveHTMLDocumentCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.saveHTMLDocumentCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                SaveHTMLDocumentCompletedEventHandler d = this.saveHTMLDocumentCompleted;
                SaveHTMLDocumentCompletedEventHandler g;
                do
                {
                    g = d;
                    SaveHTMLDocumentCompletedEventHandler c = ((SaveHTMLDocumentCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.saveHTMLDocumentCompleted, c, g);
                }
                while ((object)d != g);
            }
        }

        public event SaveDocumentCompletedEventHandler SaveDocumentCompleted
        {
            add
            {
                SaveDocumentCompletedEventHandler d = this.saveDocumentCompleted;
                SaveDocumentCompletedEventHandler g;
                do
                {
                    g = d;
                    SaveDocumentCompletedEventHandler c = ((SaveDocumentCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    // Correctness does not depend on the first read being current. A stale d makes
                    // this exchange fail and return the current value, and Interlocked operations
                    // act as full memory fences, so the stored delegate becomes visible to other
                    // threads.
                    d = System.Threading.Interlocked.CompareExchange(ref this.saveDocumentCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                SaveDocumentCompletedEventHandler d = this.saveDocumentCompleted;
                SaveDocumentCompletedEventHandler g;
                do
                {
                    g = d;
                    SaveDocumentCompletedEventHandler c = ((SaveDocumentCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.saveDocumentCompleted, c, g);
                }
                while ((object)d != g);
            }
        }

        public event CopyFromCompletedEventHandler CopyFromCompleted
        {
            add
            {
                CopyFromCompletedEventHandler d = this.copyFromCompleted;
                CopyFromCompletedEventHandler g;
                do
                {
                    g = d;
                    // Each pass allocates a new delegate. When the exchange then fails, that c is
                    // dropped and rebuilt from the newer value, so heavy contention costs extra
                    // allocations but loses no updates.
                    CopyFromCompletedEventHandler c = ((CopyFromCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.copyFromCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                CopyFromCompletedEventHandler d = this.copyFromCompleted;
                CopyFromCompletedEventHandler g;
                do
                {
                    g = d;
                    CopyFromCompletedEventHandler c = ((CopyFromCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.copyFromCompleted, c, g);
                }
                while ((object)d != g);
            }
        }

        public event GetDocumentInfoCompletedEventHandler GetDocumentInfoCompleted
        {
            add
            {
                GetDocumentInfoCompletedEventHandler d = this.getDocumentInfoCompleted;
                GetDocumentInfoCompletedEventHandler g;
                do
                {
                    g = d;
                    GetDocumentInfoCompletedEventHandler c = ((GetDocumentInfoCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.getDocumentInfoCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                GetDocumentInfoCompletedEventHandler d = this.getDocumentInfoCompleted;
                GetDocumentInfoCompletedEventHandler g;
                do
                {
                    g = d;
                    // With a handler subscribed twice, [a, a], one removal leaves a single a,
                    // stored as a plain single-target delegate rather than a list.
                    GetDocumentInfoCompletedEventHandler c = ((GetDocumentInfoCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.getDocumentInfoCompleted, c, g);
                }
                while ((object)d != g);
            }
        }

        /// <summary>
        /// Nothing in these accessors checks for a null field or a null argument, because Combine
        /// and Remove treat null on either side as an empty list.
        /// </summary>
        public event GetBrowserDataCompletedEventHandler GetBrowserDataCompleted
        {
            add
            {
                GetBrowserDataCompletedEventHandler d = this.getBrowserDataCompleted;
                GetBrowserDataCompletedEventHandler g;
                do
                {
                    g = d;
                    GetBrowserDataCompletedEventHandler c = ((GetBrowserDataCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.getBrowserDataCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                GetBrowserDataCompletedEventHandler d = this.getBrowserDataCompleted;
                GetBrowserDataCompletedEventHandler g;
                do
                {
                    g = d;
                    GetBrowserDataCompletedEventHandler c = ((GetBrowserDataCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.getBrowserDataCompleted, c, g);
                }
                while ((object)d != g);
            }
        }

        /// <summary>
        /// Each accessor names showMasterDataCompleted twice, in the initial read and as the
        /// exchange target. A new event added to this class needs its own field used in both
        /// places, or two events would end up sharing one subscriber list.
        /// </summary>
        public event ShowMasterDataCompletedEventHandler ShowMasterDataCompleted
        {
            add
            {
                ShowMasterDataCompletedEventHandler d = this.showMasterDataCompleted;
                ShowMasterDataCompletedEventHandler g;
                do
                {
                    g = d;
                    ShowMasterDataCompletedEventHandler c = ((ShowMasterDataCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.showMasterDataCompleted, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                ShowMasterDataCompletedEventHandler d = this.showMasterDataCompleted;
                ShowMasterDataCompletedEventHandler g;
                do
                {
                    g = d;
                    // This remove loop ends like the others: once the exchange returns the
                    // snapshot it compared against, the reduced list is in place.
                    ShowMasterDataCompletedEventHandler c = ((ShowMasterDataCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.showMasterDataCompleted, c, g);
                }
                while ((object)d != g);
            }
        }
    }

    #pragma warning restore 1591
}
