namespace Reckoner.References.iReckonerService {
    #pragma warning disable 1591

    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event here keeps its handlers in its own field and changes that field only through
        /// this lock-free loop, so adding or removing a handler on one event never touches another
        /// event's field. Both accessors of an event must name the same field. If a copied block
        /// keeps another event's field, two subscriber lists get merged.
        /// </summary>
        public event GetXmlLayoutCompletedEventHandler GetXmlLayoutCompleted {
            // This subscribes without a lock. Every failed exchange means another thread's change
            // went through, so the threads together always make progress.
            add {
                // A plain read is enough here. A stale value only costs one more turn of the loop,
                // because the exchange rejects any snapshot that is no longer current.
                GetXmlLayoutCompletedEventHandler d = this.fs;
                GetXmlLayoutCompletedEventHandler g;
                do {
                    // g is the snapshot the exchange compares against. On a retry, d already holds
                    // the newest value returned by CompareExchange, so the field is not read
                    // again.
                    g = d;
                    // Delegate.Combine never changes g. It builds a new delegate whose list is g's
                    // followed by value's, so a thread already holding the old instance keeps
                    // invoking the old list. A null g yields value, and a null value yields g
                    // unchanged. Both operands share this delegate type, so the cast back cannot
                    // fail.
                    GetXmlLayoutCompletedEventHandler c = ((GetXmlLayoutCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    // The exchange stores c only if the field still holds the exact instance g.
                    // Otherwise nothing is written, d receives the value another thread stored,
                    // and the loop retries from that. The loop test casts to object so that it
                    // compares references. The delegate == operator compares invocation lists, so
                    // a different instance with an equal list would end the loop even though this
                    // write never happened. Example: two threads each add one handler to an empty
                    // field. Both read null, the first swaps null for A, and the second's swap
                    // fails and returns A. Its retry then stores A+B, so neither subscription is
                    // lost.
                    d = System.Threading.Interlocked.CompareExchange(ref this.fs, c, g);
                }
                while ((object)d != g);
            }
            // Unsubscribing follows the same retry loop on the same field as add.
            remove {
                GetXmlLayoutCompletedEventHandler d = this.fs;
                GetXmlLayoutCompletedEventHandler g;
                do {
                    g = d;
                    // Delegate.Remove returns a new delegate with the last occurrence of value's
                    // invocation list taken out. If value is null or not subscribed, it returns g
                    // itself, and the exchange stores the same instance. Removing the only
                    // remaining handler yields null. Example: with A, B, A subscribed, removing A
                    // leaves A, B, so a handler added twice must be removed twice.
                    GetXmlLayoutCompletedEventHandler c = ((GetXmlLayoutCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    // This is the same compare-and-swap as in add. Without the retry, a remove
                    // racing an add could store a list that drops the added handler or keeps the
                    // removed one.
                    d = System.Threading.Interlocked.CompareExchange(ref this.fs, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove as GetXmlLayoutCompleted. Both accessors must keep using
        /// one field that no other event shares.
        /// </summary>
        public event SaveXmlLayoutCompletedEventHandler SaveXmlLayoutCompleted {
            add {
                SaveXmlLayoutCompletedEventHandler d = this.ft;
                SaveXmlLayoutCompletedEventHandler g;
                do {
                    g = d;
                    SaveXmlLayoutCompletedEventHandler c = ((SaveXmlLayoutCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.ft, c, g);
                }
                while ((object)d != g);
            }
            remove {
                SaveXmlLayoutCompletedEventHandler d = this.ft;
                SaveXmlLayoutCompletedEventHandler g;
                do {
                    g = d;
                    SaveXmlLayoutCompletedEventHandler c = ((SaveXmlLayoutCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.ft, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same retry loop. A null handler passed to add or remove leaves the list as it was.
        /// </summary>
        public event SaveSalDocumentCompletedEventHandler SaveSalDocumentCompleted {
            add {
                SaveSalDocumentCompletedEventHandler d = this.fu;
                SaveSalDocumentCompletedEventHandler g;
                do {
                    g = d;
                    SaveSalDocumentCompletedEventHandler c = ((SaveSalDocumentCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.fu, c, g);
                }
                while ((object)d != g);
            }
            remove {
                SaveSalDocumentCompletedEventHandler d = this.fu;
                SaveSalDocumentCompletedEventHandler g;
                do {
                    g = d;
                    SaveSalDocumentCompletedEventHandler c = ((SaveSalDocumentCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.fu, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same pattern. A handler subscribed twice runs twice when raised, and one remove takes
        /// out only one copy.
        /// </summary>
        public event SaveMastersDataCompletedEventHandler SaveMastersDataCompleted {
            add {
                SaveMastersDataCompletedEventHandler d = this.fv;
                SaveMastersDataCompletedEventHandler g;
                do {
                    g = d;
                    SaveMastersDataCompletedEventHandler c = ((SaveMastersDataCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.fv, c, g);
                }
                while ((object)d != g);
            }
            remove {
                SaveMastersDataCompletedEventHandler d = this.fv;
                SaveMastersDataCompletedEventHandler g;
                do {
                    g = d;
                    SaveMastersDataCompletedEventHandler c = ((SaveMastersDataCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.fv, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same pattern. Removing the last handler sets the field to null.
        /// </summary>
        public event SaveReportDocumentCompletedEventHandler SaveReportDocumentCompleted {
            add {
                SaveReportDocumentCompletedEventHandler d = this.fw;
                SaveReportDocumentCompletedEventHandler g;
                do {
                    g = d;
                    SaveReportDocumentCompletedEventHandler c = ((SaveReportDocumentCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.fw, c, g);
                }
                while ((object)d != g);
            }
            remove {
                SaveReportDocumentCompletedEventHandler d = this.fw;
                SaveReportDocumentCompletedEventHandler g;
                do {
                    g = d;
                    SaveReportDocumentCompletedEventHandler c = ((SaveReportDocumentCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.fw, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same lock-free loop, so handlers subscribed concurrently from several threads are all
        /// kept.
        /// </summary>
        public event GetProfileListCompletedEventHandler GetProfileListCompleted {
            add {
                GetProfileListCompletedEventHandler d = this.fx;
                GetProfileListCompletedEventHandler g;
                do {
                    g = d;
                    GetProfileListCompletedEventHandler c = ((GetProfileListCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.fx, c, g);
                }
                while ((object)d != g);
            }
            remove {
                GetProfileListCompletedEventHandler d = this.fx;
                GetProfileListCompletedEventHandler g;
                do {
                    g = d;
                    GetProfileListCompletedEventHandler c = ((GetProfileListCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.fx, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same pattern. A thread already invoking the old delegate is unaffected by a concurrent
        /// change, because each change stores a new instance.
        /// </summary>
        public event SaveAttachmentCompletedEventHandler SaveAttachmentCompleted {
            add {
                SaveAttachmentCompletedEventHandler d = this.fy;
                SaveAttachmentCompletedEventHandler g;
                do {
                    g = d;
                    SaveAttachmentCompletedEventHandler c = ((SaveAttachmentCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.fy, c, g);
                }
                while ((object)d != g);
            }
            remove {
                SaveAttachmentCompletedEventHandler d = this.fy;
                SaveAttachmentCompletedEventHandler g;
                do {
                    g = d;
                    SaveAttachmentCompletedEventHandler c = ((SaveAttachmentCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.fy, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same pattern. The loop test compares references, not delegate equality.
        /// </summary>
        public event ProfileEditCompletedEventHandler ProfileEditCompleted {
            add {
                ProfileEditCompletedEventHandler d = this.fz;
                ProfileEditCompletedEventHandler g;
                do {
                    g = d;
                    ProfileEditCompletedEventHandler c = ((ProfileEditCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.fz, c, g);
                }
                while ((object)d != g);
            }
            remove {
                ProfileEditCompletedEventHandler d = this.fz;
                ProfileEditCompletedEventHandler g;
                do {
                    g = d;
                    ProfileEditCompletedEventHandler c = ((ProfileEditCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.fz, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same add and remove loop, on a field of its own.
        /// </summary>
        public event ExecuteSelectStatementCompletedEventHandler ExecuteSelectStatementCompleted {
            add {
                ExecuteSelectStatementCompletedEventHandler d = this.ga;
                ExecuteSelectStatementCompletedEventHandler g;
                do {
                    g = d;
                    ExecuteSelectStatementCompletedEventHandler c = ((ExecuteSelectStatementCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.ga, c, g);
                }
                while ((object)d != g);
            }
            remove {
                ExecuteSelectStatementCompletedEventHandler d = this.ga;
                ExecuteSelectStatementCompletedEventHandler g;
                do {
                    g = d;
                    ExecuteSelectStatementCompletedEventHandler c = ((ExecuteSelectStatementCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.ga, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same pattern. Removing a handler that was never added stores the unchanged list.
        /// </summary>
        public event GetFolderAndFileListCompletedEventHandler GetFolderAndFileListCompleted {
            add {
                GetFolderAndFileListCompletedEventHandler d = this.gb;
                GetFolderAndFileListCompletedEventHandler g;
                do {
                    g = d;
                    GetFolderAndFileListCompletedEventHandler c = ((GetFolderAndFileListCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gb, c, g);
                }
                while ((object)d != g);
            }
            remove {
                GetFolderAndFileListCompletedEventHandler d = this.gb;
                GetFolderAndFileListCompletedEventHandler g;
                do {
                    g = d;
                    GetFolderAndFileListCompletedEventHandler c = ((GetFolderAndFileListCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gb, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same lock-free loop. Handlers run in the order they were added.
        /// </summary>
        public event ExecuteDmlStatementCompletedEventHandler ExecuteDmlStatementCompleted {
            add {
                ExecuteDmlStatementCompletedEventHandler d = this.gc;
                ExecuteDmlStatementCompletedEventHandler g;
                do {
                    g = d;
                    ExecuteDmlStatementCompletedEventHandler c = ((ExecuteDmlStatementCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gc, c, g);
                }
                while ((object)d != g);
            }
            remove {
                ExecuteDmlStatementCompletedEventHandler d = this.gc;
                ExecuteDmlStatementCompletedEventHandler g;
                do {
                    g = d;
                    ExecuteDmlStatementCompletedEventHandler c = ((ExecuteDmlStatementCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gc, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same pattern, on a field used by no other event here.
        /// </summary>
        public event TableSchemaReaderCompletedEventHandler TableSchemaReaderCompleted {
            add {
                TableSchemaReaderCompletedEventHandler d = this.gd;
                TableSchemaReaderCompletedEventHandler g;
                do {
                    g = d;
                    TableSchemaReaderCompletedEventHandler c = ((TableSchemaReaderCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gd, c, g);
                }
                while ((object)d != g);
            }
            remove {
                TableSchemaReaderCompletedEventHandler d = this.gd;
                TableSchemaReaderCompletedEventHandler g;
                do {
                    g = d;
                    TableSchemaReaderCompletedEventHandler c = ((TableSchemaReaderCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gd, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same retry loop. A failed exchange writes nothing and retries with the current value.
        /// </summary>
        public event DecryptPasswordCompletedEventHandler DecryptPasswordCompleted {
            add {
                DecryptPasswordCompletedEventHandler d = this.ge;
                DecryptPasswordCompletedEventHandler g;
                do {
                    g = d;
                    DecryptPasswordCompletedEventHandler c = ((DecryptPasswordCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.ge, c, g);
                }
                while ((object)d != g);
            }
            remove {
                DecryptPasswordCompletedEventHandler d = this.ge;
                DecryptPasswordCompletedEventHandler g;
                do {
                    g = d;
                    DecryptPasswordCompletedEventHandler c = ((DecryptPasswordCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.ge, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same pattern. A handler added twice needs two removes.
        /// </summary>
        public event CheckOldPasswordCompletedEventHandler CheckOldPasswordCompleted {
            add {
                CheckOldPasswordCompletedEventHandler d = this.gf;
                CheckOldPasswordCompletedEventHandler g;
                do {
                    g = d;
                    CheckOldPasswordCompletedEventHandler c = ((CheckOldPasswordCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gf, c, g);
                }
                while ((object)d != g);
            }
            remove {
                CheckOldPasswordCompletedEventHandler d = this.gf;
                CheckOldPasswordCompletedEventHandler g;
                do {
                    g = d;
                    CheckOldPasswordCompletedEventHandler c = ((CheckOldPasswordCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gf, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove, on its own field.
        /// </summary>
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted {
            add {
                ChangePasswordCompletedEventHandler d = this.gg;
                ChangePasswordCompletedEventHandler g;
                do {
                    g = d;
                    ChangePasswordCompletedEventHandler c = ((ChangePasswordCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gg, c, g);
                }
                while ((object)d != g);
            }
            remove {
                ChangePasswordCompletedEventHandler d = this.gg;
                ChangePasswordCompletedEventHandler g;
                do {
                    g = d;
                    ChangePasswordCompletedEventHandler c = ((ChangePasswordCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gg, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same pattern. Removing the last handler leaves null in the field.
        /// </summary>
        public event EncryptPasswordCompletedEventHandler EncryptPasswordCompleted {
            add {
                EncryptPasswordCompletedEventHandler d = this.gh;
                EncryptPasswordCompletedEventHandler g;
                do {
                    g = d;
                    EncryptPasswordCompletedEventHandler c = ((EncryptPasswordCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gh, c, g);
                }
                while ((object)d != g);
            }
            remove {
                EncryptPasswordCompletedEventHandler d = this.gh;
                EncryptPasswordCompletedEventHandler g;
                do {
                    g = d;
                    EncryptPasswordCompletedEventHandler c = ((EncryptPasswordCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gh, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same retry loop, so concurrent subscribe and unsubscribe calls are both kept.
        /// </summary>
        public event IsValidUserAtLoginCompletedEventHandler IsValidUserAtLoginCompleted {
            add {
                IsValidUserAtLoginCompletedEventHandler d = this.gi;
                IsValidUserAtLoginCompletedEventHandler g;
                do {
                    g = d;
                    IsValidUserAtLoginCompletedEventHandler c = ((IsValidUserAtLoginCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gi, c, g);
                }
                while ((object)d != g);
            }
            remove {
                IsValidUserAtLoginCompletedEventHandler d = this.gi;
                IsValidUserAtLoginCompletedEventHandler g;
                do {
                    g = d;
                    IsValidUserAtLoginCompletedEventHandler c = ((IsValidUserAtLoginCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gi, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same pattern, on a field of its own.
        /// </summary>
        public event Func_Validate_ExternalUesr_LoginCompletedEventHandler Func_Validate_ExternalUesr_LoginCompleted {
            add {
                Func_Validate_ExternalUesr_LoginCompletedEventHandler d = this.gj;
                Func_Validate_ExternalUesr_LoginCompletedEventHandler g;
                do {
                    g = d;
                    Func_Validate_ExternalUesr_LoginCompletedEventHandler c = ((Func_Validate_ExternalUesr_LoginCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gj, c, g);
                }
                while ((object)d != g);
            }
            remove {
                Func_Validate_ExternalUesr_LoginCompletedEventHandler d = this.gj;
                Func_Validate_ExternalUesr_LoginCompletedEventHandler g;
                do {
                    g = d;
                    Func_Validate_ExternalUesr_LoginCompletedEventHandler c = ((Func_Validate_ExternalUesr_LoginCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gj, c, g);
                }
                while ((object)d != g);
            }
        }
        
        /// <summary>
        /// Same lock-free loop. A null handler changes nothing.
        /// </summary>
        public event AlrorioLogoutCompletedEventHandler AlrorioLogoutCompleted {
            add {
                AlrorioLogoutCompletedEventHandler d = this.gk;
                AlrorioLogoutCompletedEventHandler g;
                do {
                    g = d;
                    AlrorioLogoutCompletedEventHandler c = ((AlrorioLogoutCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gk, c, g);
                }
                while ((object)d != g);
            }
            remove {
                AlrorioLogoutCompletedEventHandler d = this.gk;
                AlrorioLogoutCompletedEventHandler g;
                do {
                    g = d;
                    AlrorioLogoutCompletedEventHandler c = ((AlrorioLogoutCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gk, c, g);
                }
                while ((object)d != g);
            }
        }

        /// <summary>
        /// Same pattern. The loop test compares references, not delegate equality.
        /// </summary>
        public event IsValidUserCompletedEventHandler IsValidUserCompleted {
            add {
                IsValidUserCompletedEventHandler d = this.gl;
                IsValidUserCompletedEventHandler g;
                do {
                    g = d;
                    IsValidUserCompletedEventHandler c = ((IsValidUserCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gl, c, g);
                }
                while ((object)d != g);
            }
            remove {
                IsValidUserCompletedEventHandler d = this.gl;
                IsValidUserCompletedEventHandler g;
                do {
                    g = d;
                    IsValidUserCompletedEventHandler c = ((IsValidUserCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gl, c, g);
                }
                while ((object)d != g);
            }
        }

        /// <summary>
        /// Same add and remove loop, on its own field.
        /// </summary>
        public event GetTableSchemaCompletedEventHandler GetTableSchemaCompleted
        {
            add
            {
                GetTableSchemaCompletedEventHandler d = this.gm;
                GetTableSchemaCompletedEventHandler g;
                do
                {
                    g = d;
                    GetTableSchemaCompletedEventHandler c = ((GetTableSchemaCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gm, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                GetTableSchemaCompletedEventHandler d = this.gm;
                GetTableSchemaCompletedEventHandler g;
                do
                {
                    g = d;
                    GetTableSchemaCompletedEventHandler c = ((GetTableSchemaCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gm, c, g);
                }
                while ((object)d != g);
            }
        }

        /// <summary>
        /// Same pattern. Handlers are invoked in the order they were added.
        /// </summary>
        public event GetAppMenuIdCompletedEventHandler GetAppMenuIdCompleted
        {
            add
            {
                GetAppMenuIdCompletedEventHandler d = this.gn;
                GetAppMenuIdCompletedEventHandler g;
                do
                {
                    g = d;
                    GetAppMenuIdCompletedEventHandler c = ((GetAppMenuIdCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gn, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                GetAppMenuIdCompletedEventHandler d = this.gn;
                GetAppMenuIdCompletedEventHandler g;
                do
                {
                    g = d;
                    GetAppMenuIdCompletedEventHandler c = ((GetAppMenuIdCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gn, c, g);
                }
                while ((object)d != g);
            }
        }

        /// <summary>
        /// Same lock-free loop. Removing an unknown handler leaves the list unchanged.
        /// </summary>
        public event SaveHTMLDocumentCompletedEventHandler SaveHTMLDocumentCompleted
        {
            add
            {
                SaveHTMLDocumentCompletedEventHandler d = this.go;
                SaveHTMLDocumentCompletedEventHandler g;
                do
                {
                    g = d;
                    SaveHTMLDocumentCompletedEventHandler c = ((SaveHTMLDocumentCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.go, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                SaveHTMLDocumentCompletedEventHandler d = this.go;
                SaveHTMLDocumentCompletedEventHandler g;
                do
                {
                    g = d;
                    SaveHTMLDocumentCompletedEventHandler c = ((SaveHTMLDocumentCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.go, c, g);
                }
                while ((object)d != g);
            }
        }

        /// <summary>
        /// Same pattern, on a field used by no other event here.
        /// </summary>
        public event SaveDocumentCompletedEventHandler SaveDocumentCompleted
        {
            add
            {
                SaveDocumentCompletedEventHandler d = this.gp;
                SaveDocumentCompletedEventHandler g;
                do
                {
                    g = d;
                    SaveDocumentCompletedEventHandler c = ((SaveDocumentCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gp, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                SaveDocumentCompletedEventHandler d = this.gp;
                SaveDocumentCompletedEventHandler g;
                do
                {
                    g = d;
                    SaveDocumentCompletedEventHandler c = ((SaveDocumentCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gp, c, g);
                }
                while ((object)d != g);
            }
        }

        /// <summary>
        /// Same retry loop. Each change stores a new delegate instance.
        /// </summary>
        public event CopyFromCompletedEventHandler CopyFromCompleted
        {
            add
            {
                CopyFromCompletedEventHandler d = this.gq;
                CopyFromCompletedEventHandler g;
                do
                {
                    g = d;
                    CopyFromCompletedEventHandler c = ((CopyFromCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gq, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                CopyFromCompletedEventHandler d = this.gq;
                CopyFromCompletedEventHandler g;
                do
                {
                    g = d;
                    CopyFromCompletedEventHandler c = ((CopyFromCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gq, c, g);
                }
                while ((object)d != g);
            }
        }

        /// <summary>
        /// Same pattern. A handler subscribed twice runs twice when raised.
        /// </summary>
        public event GetDocumentInfoCompletedEventHandler GetDocumentInfoCompleted
        {
            add
            {
                GetDocumentInfoCompletedEventHandler d = this.gr;
                GetDocumentInfoCompletedEventHandler g;
                do
                {
                    g = d;
                    GetDocumentInfoCompletedEventHandler c = ((GetDocumentInfoCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gr, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                GetDocumentInfoCompletedEventHandler d = this.gr;
                GetDocumentInfoCompletedEventHandler g;
                do
                {
                    g = d;
                    GetDocumentInfoCompletedEventHandler c = ((GetDocumentInfoCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gr, c, g);
                }
                while ((object)d != g);
            }
        }

        /// <summary>
        /// Same lock-free add and remove, on its own field.
        /// </summary>
        public event GetBrowserDataCompletedEventHandler GetBrowserDataCompleted
        {
            add
            {
                GetBrowserDataCompletedEventHandler d = this.gs;
                GetBrowserDataCompletedEventHandler g;
                do
                {
                    g = d;
                    GetBrowserDataCompletedEventHandler c = ((GetBrowserDataCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gs, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                GetBrowserDataCompletedEventHandler d = this.gs;
                GetBrowserDataCompletedEventHandler g;
                do
                {
                    g = d;
                    GetBrowserDataCompletedEventHandler c = ((GetBrowserDataCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gs, c, g);
                }
                while ((object)d != g);
            }
        }

        /// <summary>
        /// Same pattern. Removing the last handler sets the field to null.
        /// </summary>
        public event ShowMasterDataCompletedEventHandler ShowMasterDataCompleted
        {
            add
            {
                ShowMasterDataCompletedEventHandler d = this.gt;
                ShowMasterDataCompletedEventHandler g;
                do
                {
                    g = d;
                    ShowMasterDataCompletedEventHandler c = ((ShowMasterDataCompletedEventHandler)(global::System.Delegate.Combine(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gt, c, g);
                }
                while ((object)d != g);
            }
            remove
            {
                ShowMasterDataCompletedEventHandler d = this.gt;
                ShowMasterDataCompletedEventHandler g;
                do
                {
                    g = d;
                    ShowMasterDataCompletedEventHandler c = ((ShowMasterDataCompletedEventHandler)(global::System.Delegate.Remove(g, value)));
                    d = System.Threading.Interlocked.CompareExchange(ref this.gt, c, g);
                }
                while ((object)d != g);
            }
        }
    }

    #pragma warning restore 1591
}
