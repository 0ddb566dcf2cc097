/*
 * Keeps the subscriber lists for twenty-eight events on a SOAP client proxy derived from
 * SoapHttpClientProtocol, with each event backed by its own delegate field of the same handler
 * type. Every add and remove accessor uses one lock-free recipe. It reads the field, builds a new
 * immutable delegate with Delegate.Combine or Delegate.Remove, and publishes it with
 * Interlocked.CompareExchange, retrying until no other thread changed the field in between.
 * Nothing here invokes the handlers: these accessors only replace whole lists, so a read of a
 * field yields either the old list or the new one. The events share no state with one another, and
 * no call order is required.
 */
namespace Reckoner.References.ReckonerService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// GetXmlLayoutCompleted has explicit add and remove bodies, so every subscription change
        /// goes through a compare-and-swap loop on getXmlLayoutCompleted. That field is null while
        /// nobody is subscribed and otherwise holds the whole invocation list as one immutable
        /// delegate.
        /// </summary>
        public event GetXmlLayoutCompletedEventHandler GetXmlLayoutCompleted {
            add {
                // The snapshot is read once, before the loop. After a failed exchange,
                // CompareExchange has already returned the newer field value, so the next pass
                // reuses it instead of reading the field again.
                GetXmlLayoutCompletedEventHandler inValue = this.getXmlLayoutCompleted;
                GetXmlLayoutCompletedEventHandler comparand;
                // A do-while is used because at least one exchange attempt is always needed.
                // Passes repeat only while another thread changes the field between this pass's
                // snapshot and its exchange.
                do {
                    comparand = inValue;
                    // Combine never alters comparand; it builds a fresh list with value appended.
                    // With comparand null the result is value itself, and with value null it is
                    // comparand, so subscribing null writes back the same reference and the loop
                    // ends on its first pass. The cast is needed because Combine returns the base
                    // Delegate type.
                    GetXmlLayoutCompletedEventHandler newValue = ((GetXmlLayoutCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    // The exchange stores newValue only if the field still references comparand,
                    // and it returns what it found. Example: thread 1 snapshots A and builds A+B
                    // while thread 2 swaps in A+C. Thread 1 gets back A+C, the loop test fails,
                    // and its next pass builds A+C+B, so neither subscription is lost.
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.getXmlLayoutCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            // Removal follows the same snapshot, build and exchange steps as add, with
            // Delegate.Remove in place of Combine.
            remove {
                GetXmlLayoutCompletedEventHandler inValue = this.getXmlLayoutCompleted;
                GetXmlLayoutCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    // Remove drops the last occurrence of value, so a handler added twice must be
                    // removed twice. Removing the only handler yields null, which returns the
                    // field to its empty state. A handler not in the list, or a null value, gives
                    // back comparand itself, which is exchanged in unchanged.
                    GetXmlLayoutCompletedEventHandler newValue = ((GetXmlLayoutCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    // The loop test that follows uses ReferenceEquals rather than ==, because
                    // delegate equality compares invocation lists by content. If another thread
                    // had swapped in a different but equal list, == would end the loop even though
                    // this pass stored nothing.
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.getXmlLayoutCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// SaveXmlLayoutCompleted keeps its handlers in saveXmlLayoutCompleted. Duplicates are
        /// allowed: adding handler H twice yields the list H+H, and one invocation of that list
        /// runs H two times.
        /// </summary>
        public event SaveXmlLayoutCompletedEventHandler SaveXmlLayoutCompleted {
            add {
                // Taking the snapshot into a local matters because the field may change at any
                // moment, and the exchange must compare against the exact reference this pass
                // combined from.
                SaveXmlLayoutCompletedEventHandler inValue = this.saveXmlLayoutCompleted;
                SaveXmlLayoutCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    // Handlers run in the order they were added: adding H1 and then H2 produces
                    // H1+H2, whose invocation calls H1 first.
                    SaveXmlLayoutCompletedEventHandler newValue = ((SaveXmlLayoutCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.saveXmlLayoutCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            // Unsubscribing a handler that was never added does nothing: Remove returns the
            // current list, the exchange writes the same reference, and the loop exits after one
            // pass.
            remove {
                SaveXmlLayoutCompletedEventHandler inValue = this.saveXmlLayoutCompleted;
                SaveXmlLayoutCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    // The removal result depends only on comparand and value, so a retrying pass
                    // recomputes from the newer list instead of reusing a stale newValue.
                    SaveXmlLayoutCompletedEventHandler newValue = ((SaveXmlLayoutCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.saveXmlLayoutCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// SaveSalDocumentCompleted stores its list in saveSalDocumentCompleted. For the first
        /// subscriber the snapshot is null and Combine returns value itself, so the field then
        /// refers to the very delegate instance the caller passed in.
        /// </summary>
        public event SaveSalDocumentCompletedEventHandler SaveSalDocumentCompleted {
            add {
                SaveSalDocumentCompletedEventHandler inValue = this.saveSalDocumentCompleted;
                SaveSalDocumentCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    // Combine copies comparand's invocation list and appends value's, so the cost
                    // of each add grows with the number of handlers already subscribed.
                    SaveSalDocumentCompletedEventHandler newValue = ((SaveSalDocumentCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.saveSalDocumentCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                SaveSalDocumentCompletedEventHandler inValue = this.saveSalDocumentCompleted;
                SaveSalDocumentCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    // When value is itself multicast, Remove takes out its list only as a
                    // contiguous run. From A+B+C, removing B+C leaves A, while removing A+C
                    // matches nothing and leaves A+B+C unchanged.
                    SaveSalDocumentCompletedEventHandler newValue = ((SaveSalDocumentCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.saveSalDocumentCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// SaveMastersDataCompleted is backed by saveMastersDataCompleted. No lock is taken, so a
        /// subscriber never waits on another. Under contention a pass may repeat, and each retry
        /// allocates one new delegate that is discarded if its exchange fails.
        /// </summary>
        public event SaveMastersDataCompletedEventHandler SaveMastersDataCompleted {
            add {
                SaveMastersDataCompletedEventHandler inValue = this.saveMastersDataCompleted;
                SaveMastersDataCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    SaveMastersDataCompletedEventHandler newValue = ((SaveMastersDataCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.saveMastersDataCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                SaveMastersDataCompletedEventHandler inValue = this.saveMastersDataCompleted;
                SaveMastersDataCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    SaveMastersDataCompletedEventHandler newValue = ((SaveMastersDataCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.saveMastersDataCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// SaveReportDocumentCompleted keeps handlers in saveReportDocumentCompleted. Removal
        /// builds a new object rather than editing the old one, so a reader that copied the field
        /// before a removal still holds the old list and can still call the removed handler once.
        /// </summary>
        public event SaveReportDocumentCompletedEventHandler SaveReportDocumentCompleted {
            add {
                SaveReportDocumentCompletedEventHandler inValue = this.saveReportDocumentCompleted;
                SaveReportDocumentCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    SaveReportDocumentCompletedEventHandler newValue = ((SaveReportDocumentCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.saveReportDocumentCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                SaveReportDocumentCompletedEventHandler inValue = this.saveReportDocumentCompleted;
                SaveReportDocumentCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    SaveReportDocumentCompletedEventHandler newValue = ((SaveReportDocumentCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.saveReportDocumentCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// GetProfileListCompleted is backed by getProfileListCompleted. Because value is typed as
        /// GetProfileListCompletedEventHandler, Combine only ever joins delegates of one type;
        /// joining different delegate types would throw ArgumentException.
        /// </summary>
        public event GetProfileListCompletedEventHandler GetProfileListCompleted {
            add {
                GetProfileListCompletedEventHandler inValue = this.getProfileListCompleted;
                GetProfileListCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    GetProfileListCompletedEventHandler newValue = ((GetProfileListCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.getProfileListCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                GetProfileListCompletedEventHandler inValue = this.getProfileListCompleted;
                GetProfileListCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    // If this exchange fails, the handler being removed may already have been
                    // taken out by another thread. The retry then finds no match and writes back
                    // the newer list unchanged.
                    GetProfileListCompletedEventHandler newValue = ((GetProfileListCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.getProfileListCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// SaveAttachmentCompleted stores its handlers in saveAttachmentCompleted. Each successful
        /// add or remove replaces the field in a single atomic reference write, so no thread ever
        /// sees a list with a handler half inserted.
        /// </summary>
        public event SaveAttachmentCompletedEventHandler SaveAttachmentCompleted {
            add {
                SaveAttachmentCompletedEventHandler inValue = this.saveAttachmentCompleted;
                SaveAttachmentCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    SaveAttachmentCompletedEventHandler newValue = ((SaveAttachmentCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.saveAttachmentCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                SaveAttachmentCompletedEventHandler inValue = this.saveAttachmentCompleted;
                SaveAttachmentCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    // Remove matches handlers by target and method, not by object identity. A new
                    // delegate wrapping the same method on the same instance therefore
                    // unsubscribes one that was added earlier.
                    SaveAttachmentCompletedEventHandler newValue = ((SaveAttachmentCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.saveAttachmentCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// ProfileEditCompleted keeps its list in profileEditCompleted. Add and remove share no
        /// lock, yet they cannot overwrite each other's work: whichever exchange lands second sees
        /// a changed field, fails, and rebuilds from the newer list.
        /// </summary>
        public event ProfileEditCompletedEventHandler ProfileEditCompleted {
            add {
                ProfileEditCompletedEventHandler inValue = this.profileEditCompleted;
                ProfileEditCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    ProfileEditCompletedEventHandler newValue = ((ProfileEditCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.profileEditCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                ProfileEditCompletedEventHandler inValue = this.profileEditCompleted;
                ProfileEditCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    ProfileEditCompletedEventHandler newValue = ((ProfileEditCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.profileEditCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// ExecuteSelectStatementCompleted is backed by executeSelectStatementCompleted. Removal
        /// under contention: thread 1 snapshots A+B to remove B while thread 2 adds C, giving
        /// A+B+C. Thread 1's exchange fails, and its retry removes B from A+B+C, leaving A+C.
        /// </summary>
        public event ExecuteSelectStatementCompletedEventHandler ExecuteSelectStatementCompleted {
            add {
                ExecuteSelectStatementCompletedEventHandler inValue = this.executeSelectStatementCompleted;
                ExecuteSelectStatementCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    ExecuteSelectStatementCompletedEventHandler newValue = ((ExecuteSelectStatementCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.executeSelectStatementCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                ExecuteSelectStatementCompletedEventHandler inValue = this.executeSelectStatementCompleted;
                ExecuteSelectStatementCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    ExecuteSelectStatementCompletedEventHandler newValue = ((ExecuteSelectStatementCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.executeSelectStatementCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// GetFolderAndFileListCompleted stores handlers in getFolderAndFileListCompleted. To
        /// unsubscribe a lambda, pass the same delegate or one with equal target and method. A
        /// separately written lambda compiles to a different method, so Remove finds no match and
        /// the list stays as it was.
        /// </summary>
        public event GetFolderAndFileListCompletedEventHandler GetFolderAndFileListCompleted {
            add {
                GetFolderAndFileListCompletedEventHandler inValue = this.getFolderAndFileListCompleted;
                GetFolderAndFileListCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    GetFolderAndFileListCompletedEventHandler newValue = ((GetFolderAndFileListCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    // On a successful exchange the returned value is comparand itself, by
                    // reference, and that is what ends the loop.
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.getFolderAndFileListCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                GetFolderAndFileListCompletedEventHandler inValue = this.getFolderAndFileListCompleted;
                GetFolderAndFileListCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    GetFolderAndFileListCompletedEventHandler newValue = ((GetFolderAndFileListCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.getFolderAndFileListCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// ExecuteDmlStatementCompleted is backed by executeDmlStatementCompleted. Each accessor
        /// returns only after the list it built has been stored, so when += or -= completes, the
        /// field already reflects that change.
        /// </summary>
        public event ExecuteDmlStatementCompletedEventHandler ExecuteDmlStatementCompleted {
            add {
                ExecuteDmlStatementCompletedEventHandler inValue = this.executeDmlStatementCompleted;
                ExecuteDmlStatementCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    ExecuteDmlStatementCompletedEventHandler newValue = ((ExecuteDmlStatementCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.executeDmlStatementCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                ExecuteDmlStatementCompletedEventHandler inValue = this.executeDmlStatementCompleted;
                ExecuteDmlStatementCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    ExecuteDmlStatementCompletedEventHandler newValue = ((ExecuteDmlStatementCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.executeDmlStatementCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// TableSchemaReaderCompleted keeps its list in tableSchemaReaderCompleted.
        /// Interlocked.CompareExchange acts as a full memory fence, so the stored list is published
        /// to other threads without any separate barrier.
        /// </summary>
        public event TableSchemaReaderCompletedEventHandler TableSchemaReaderCompleted {
            add {
                TableSchemaReaderCompletedEventHandler inValue = this.tableSchemaReaderCompleted;
                TableSchemaReaderCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    TableSchemaReaderCompletedEventHandler newValue = ((TableSchemaReaderCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.tableSchemaReaderCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                TableSchemaReaderCompletedEventHandler inValue = this.tableSchemaReaderCompleted;
                TableSchemaReaderCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    TableSchemaReaderCompletedEventHandler newValue = ((TableSchemaReaderCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.tableSchemaReaderCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// DecryptPasswordCompleted is backed by decryptPasswordCompleted. A failing pass leaves no
        /// trace: its discarded newValue was never visible to other threads, so a retry has no side
        /// effect beyond the allocation.
        /// </summary>
        public event DecryptPasswordCompletedEventHandler DecryptPasswordCompleted {
            add {
                DecryptPasswordCompletedEventHandler inValue = this.decryptPasswordCompleted;
                DecryptPasswordCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    DecryptPasswordCompletedEventHandler newValue = ((DecryptPasswordCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.decryptPasswordCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                DecryptPasswordCompletedEventHandler inValue = this.decryptPasswordCompleted;
                DecryptPasswordCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    DecryptPasswordCompletedEventHandler newValue = ((DecryptPasswordCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.decryptPasswordCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// CheckOldPasswordCompleted stores handlers in checkOldPasswordCompleted. Repeated
        /// subscription: three adds of H give H+H+H, one remove leaves H+H, and only the third
        /// remove brings the field back to null.
        /// </summary>
        public event CheckOldPasswordCompletedEventHandler CheckOldPasswordCompleted {
            add {
                CheckOldPasswordCompletedEventHandler inValue = this.checkOldPasswordCompleted;
                CheckOldPasswordCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    CheckOldPasswordCompletedEventHandler newValue = ((CheckOldPasswordCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.checkOldPasswordCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                CheckOldPasswordCompletedEventHandler inValue = this.checkOldPasswordCompleted;
                CheckOldPasswordCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    CheckOldPasswordCompletedEventHandler newValue = ((CheckOldPasswordCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.checkOldPasswordCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// ChangePasswordCompleted is backed by changePasswordCompleted. A pass fails only when
        /// another thread's exchange succeeded in between, so some thread always makes progress and
        /// the loop cannot spin forever without any update landing.
        /// </summary>
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted {
            add {
                ChangePasswordCompletedEventHandler inValue = this.changePasswordCompleted;
                ChangePasswordCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    ChangePasswordCompletedEventHandler newValue = ((ChangePasswordCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.changePasswordCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                ChangePasswordCompletedEventHandler inValue = this.changePasswordCompleted;
                ChangePasswordCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    ChangePasswordCompletedEventHandler newValue = ((ChangePasswordCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.changePasswordCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// EncryptPasswordCompleted keeps handlers in encryptPasswordCompleted. A static method
        /// used as a handler has a null target, so it matches on removal by method alone, and any
        /// delegate to that static method unsubscribes it.
        /// </summary>
        public event EncryptPasswordCompletedEventHandler EncryptPasswordCompleted {
            add {
                EncryptPasswordCompletedEventHandler inValue = this.encryptPasswordCompleted;
                EncryptPasswordCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    EncryptPasswordCompletedEventHandler newValue = ((EncryptPasswordCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.encryptPasswordCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                EncryptPasswordCompletedEventHandler inValue = this.encryptPasswordCompleted;
                EncryptPasswordCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    EncryptPasswordCompletedEventHandler newValue = ((EncryptPasswordCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.encryptPasswordCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// IsValidUserAtLoginCompleted is backed by isValidUserAtLoginCompleted. An instance
        /// handler keeps its target object reachable while it stays in the list, so a subscriber
        /// that is never removed remains reachable as long as this Service instance is.
        /// </summary>
        public event IsValidUserAtLoginCompletedEventHandler IsValidUserAtLoginCompleted {
            add {
                IsValidUserAtLoginCompletedEventHandler inValue = this.isValidUserAtLoginCompleted;
                IsValidUserAtLoginCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    IsValidUserAtLoginCompletedEventHandler newValue = ((IsValidUserAtLoginCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.isValidUserAtLoginCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                IsValidUserAtLoginCompletedEventHandler inValue = this.isValidUserAtLoginCompleted;
                IsValidUserAtLoginCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    IsValidUserAtLoginCompletedEventHandler newValue = ((IsValidUserAtLoginCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.isValidUserAtLoginCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// Func_Validate_ExternalUesr_LoginCompleted stores its handlers in
        /// func_Validate_ExternalUesr_LoginCompleted. With mixed duplicates, removal takes the
        /// later copy: from H1+H2+H1, removing H1 leaves H1+H2.
        /// </summary>
        public event Func_Validate_ExternalUesr_LoginCompletedEventHandler Func_Validate_ExternalUesr_LoginCompleted {
            add {
                Func_Validate_ExternalUesr_LoginCompletedEventHandler inValue = this.func_Validate_ExternalUesr_LoginCompleted;
                Func_Validate_ExternalUesr_LoginCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    Func_Validate_ExternalUesr_LoginCompletedEventHandler newValue = ((Func_Validate_ExternalUesr_LoginCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.func_Validate_ExternalUesr_LoginCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                Func_Validate_ExternalUesr_LoginCompletedEventHandler inValue = this.func_Validate_ExternalUesr_LoginCompleted;
                Func_Validate_ExternalUesr_LoginCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    Func_Validate_ExternalUesr_LoginCompletedEventHandler newValue = ((Func_Validate_ExternalUesr_LoginCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.func_Validate_ExternalUesr_LoginCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// NcstLogoutCompleted keeps its list in ncstLogoutCompleted. The list grows by one per add
        /// and shrinks by one per matching remove: from null, adding X then Y and removing X leaves
        /// Y alone as a single-cast delegate.
        /// </summary>
        public event NcstLogoutCompletedEventHandler NcstLogoutCompleted {
            add {
                NcstLogoutCompletedEventHandler inValue = this.ncstLogoutCompleted;
                NcstLogoutCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    NcstLogoutCompletedEventHandler newValue = ((NcstLogoutCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ncstLogoutCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                NcstLogoutCompletedEventHandler inValue = this.ncstLogoutCompleted;
                NcstLogoutCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    NcstLogoutCompletedEventHandler newValue = ((NcstLogoutCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ncstLogoutCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// IsValidUserCompleted is backed by isValidUserCompleted. The ref argument of
        /// CompareExchange needs the field and the locals to have exactly the same delegate type,
        /// so changing the handler type of the event means changing the field's type as well.
        /// </summary>
        public event IsValidUserCompletedEventHandler IsValidUserCompleted {
            add {
                IsValidUserCompletedEventHandler inValue = this.isValidUserCompleted;
                IsValidUserCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    IsValidUserCompletedEventHandler newValue = ((IsValidUserCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.isValidUserCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                IsValidUserCompletedEventHandler inValue = this.isValidUserCompleted;
                IsValidUserCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    IsValidUserCompletedEventHandler newValue = ((IsValidUserCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.isValidUserCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// GetTableSchemaCompleted stores handlers in getTableSchemaCompleted. The snapshot,
        /// comparand and newValue are locals, so the only shared value another thread can change
        /// mid-pass is the field itself, which is exactly what the exchange checks.
        /// </summary>
        public event GetTableSchemaCompletedEventHandler GetTableSchemaCompleted {
            add {
                GetTableSchemaCompletedEventHandler inValue = this.getTableSchemaCompleted;
                GetTableSchemaCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    GetTableSchemaCompletedEventHandler newValue = ((GetTableSchemaCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.getTableSchemaCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                GetTableSchemaCompletedEventHandler inValue = this.getTableSchemaCompleted;
                GetTableSchemaCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    GetTableSchemaCompletedEventHandler newValue = ((GetTableSchemaCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.getTableSchemaCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// GetAppMenuIdCompleted is backed by getAppMenuIdCompleted. When the list is invoked and
        /// one handler throws, the handlers after it do not run, so subscription order decides
        /// which handlers are skipped.
        /// </summary>
        public event GetAppMenuIdCompletedEventHandler GetAppMenuIdCompleted {
            add {
                GetAppMenuIdCompletedEventHandler inValue = this.getAppMenuIdCompleted;
                GetAppMenuIdCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    GetAppMenuIdCompletedEventHandler newValue = ((GetAppMenuIdCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.getAppMenuIdCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                GetAppMenuIdCompletedEventHandler inValue = this.getAppMenuIdCompleted;
                GetAppMenuIdCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    GetAppMenuIdCompletedEventHandler newValue = ((GetAppMenuIdCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.getAppMenuIdCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// SaveHTMLDocumentCompleted keeps its list in saveHTMLDocumentCompleted. An empty
        /// invocation list is never stored: removing the last handler gives null rather than an
        /// empty delegate, so a null field is the sign that nobody is subscribed.
        /// </summary>
        public event SaveHTMLDocumentCompletedEventHandler SaveHTMLDocumentCompleted {
            add {
                SaveHTMLDocumentCompletedEventHandler inValue = this.saveHTMLDocumentCompleted;
                SaveHTMLDocumentCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    SaveHTMLDocumentCompletedEventHandler newValue = ((SaveHTMLDocumentCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.saveHTMLDocumentCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                SaveHTMLDocumentCompletedEventHandler inValue = this.saveHTMLDocumentCompleted;
                SaveHTMLDocumentCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    SaveHTMLDocumentCompletedEventHandler newValue = ((SaveHTMLDocumentCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.saveHTMLDocumentCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// SaveDocumentCompleted is backed by saveDocumentCompleted. Adding a multicast value
        /// appends its whole list: with A in the field, adding B+C gives A+B+C, and removing B+C
        /// afterwards restores A.
        /// </summary>
        public event SaveDocumentCompletedEventHandler SaveDocumentCompleted {
            add {
                SaveDocumentCompletedEventHandler inValue = this.saveDocumentCompleted;
                SaveDocumentCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    SaveDocumentCompletedEventHandler newValue = ((SaveDocumentCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.saveDocumentCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                SaveDocumentCompletedEventHandler inValue = this.saveDocumentCompleted;
                SaveDocumentCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    SaveDocumentCompletedEventHandler newValue = ((SaveDocumentCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.saveDocumentCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// CopyFromCompleted stores handlers in copyFromCompleted. A handler may subscribe another
        /// while the list is being invoked, because an invocation already running walks the list
        /// object it started with; the new handler first runs on a later invocation.
        /// </summary>
        public event CopyFromCompletedEventHandler CopyFromCompleted {
            add {
                CopyFromCompletedEventHandler inValue = this.copyFromCompleted;
                CopyFromCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    CopyFromCompletedEventHandler newValue = ((CopyFromCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.copyFromCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                CopyFromCompletedEventHandler inValue = this.copyFromCompleted;
                CopyFromCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    CopyFromCompletedEventHandler newValue = ((CopyFromCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.copyFromCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// GetDocumentInfoCompleted is backed by getDocumentInfoCompleted. Two concurrent adders
        /// starting from null, adding P and Q, both snapshot null. One stores P, the other's
        /// exchange returns P, and that thread's retry stores P+Q.
        /// </summary>
        public event GetDocumentInfoCompletedEventHandler GetDocumentInfoCompleted {
            add {
                GetDocumentInfoCompletedEventHandler inValue = this.getDocumentInfoCompleted;
                GetDocumentInfoCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    GetDocumentInfoCompletedEventHandler newValue = ((GetDocumentInfoCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.getDocumentInfoCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                GetDocumentInfoCompletedEventHandler inValue = this.getDocumentInfoCompleted;
                GetDocumentInfoCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    GetDocumentInfoCompletedEventHandler newValue = ((GetDocumentInfoCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.getDocumentInfoCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// GetBrowserDataCompleted keeps its list in getBrowserDataCompleted. Each accessor touches
        /// only this field, so activity on another event never delays a subscription here or forces
        /// it to retry.
        /// </summary>
        public event GetBrowserDataCompletedEventHandler GetBrowserDataCompleted {
            add {
                GetBrowserDataCompletedEventHandler inValue = this.getBrowserDataCompleted;
                GetBrowserDataCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    GetBrowserDataCompletedEventHandler newValue = ((GetBrowserDataCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.getBrowserDataCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                GetBrowserDataCompletedEventHandler inValue = this.getBrowserDataCompleted;
                GetBrowserDataCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    GetBrowserDataCompletedEventHandler newValue = ((GetBrowserDataCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.getBrowserDataCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
        
        /// <summary>
        /// ShowMasterDataCompleted is backed by showMasterDataCompleted. Its remove path returns
        /// normally whether or not the handler was found, so a caller gets no signal when an
        /// unsubscribe matched nothing.
        /// </summary>
        public event ShowMasterDataCompletedEventHandler ShowMasterDataCompleted {
            add {
                ShowMasterDataCompletedEventHandler inValue = this.showMasterDataCompleted;
                ShowMasterDataCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    ShowMasterDataCompletedEventHandler newValue = ((ShowMasterDataCompletedEventHandler)(global::System.Delegate.Combine(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.showMasterDataCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
            remove {
                ShowMasterDataCompletedEventHandler inValue = this.showMasterDataCompleted;
                ShowMasterDataCompletedEventHandler comparand;
                do {
                    comparand = inValue;
                    ShowMasterDataCompletedEventHandler newValue = ((ShowMasterDataCompletedEventHandler)(global::System.Delegate.Remove(comparand, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.showMasterDataCompleted, newValue, comparand);
                }
                while ((object.ReferenceEquals(inValue, comparand) == false));
            }
        }
    }
}
