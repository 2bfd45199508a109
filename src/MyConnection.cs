/*
 * Sets up a Telerik OpenAccess database context for the Windows client. Static fields build three
 * shared defaults: a connection string name, an Oracle backend configuration and mapping metadata
 * read from the embedded EntityDiagrams.rlinq resource. The five constructors pass some mix of
 * these defaults and caller-supplied values to the OpenAccessContext base. Once built, a context
 * has one read-only IQueryable property per mapped entity type, and each one calls the base
 * GetAll<T>() so callers can start LINQ queries from it. The runtime runs the static initializers
 * before the first instance exists, so the shared defaults are ready for every constructor that
 * relies on them.
 */
namespace Sysaza.Client.WinApp
{
    using System.Linq;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;

/// <summary>
/// Adds only construction defaults and typed query entry points to OpenAccessContext. Tracking,
/// saving and disposal come from the base class, so callers use its members for those.
/// </summary>
public  class MyConnection : OpenAccessContext
    {
        /// <summary>
        /// Passed as the connection argument by the parameterless constructor and by the one that
        /// takes only a BackendConfiguration. The three constructors with a connection parameter
        /// ignore it.
        /// </summary>
        private static string connectionStringName = @"MyConnection";
        /// <summary>
        /// Built once during static initialization by calling GetBackendConfiguration. That single
        /// object is then handed to every constructor that does not take its own backend. Because
        /// the field is neither readonly nor copied here, a change to this object, or a
        /// reassignment of the field, reaches every later context built with the default backend.
        /// </summary>
        private static BackendConfiguration backend = GetBackendConfiguration();

        /// <summary>
        /// Loaded once from the resource embedded in the assembly. If FromAssemblyResource throws,
        /// the exception happens during static initialization: the first use of the class surfaces
        /// it as a TypeInitializationException, and every later use of the type fails the same way.
        /// </summary>
        private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource(@"EntityDiagrams.rlinq");

        /// <summary>
        /// Uses all three shared defaults: the connectionStringName value, the Oracle backend and
        /// the embedded metadata.
        /// </summary>
        public MyConnection() : 
                base(connectionStringName, backend, metadataSource)
        {
        }

        /// <summary>
        /// The caller's connection value replaces connectionStringName. The backend and metadata
        /// stay the shared static defaults, so only the connection differs from a default-built
        /// context.
        /// </summary>
        public MyConnection(string connection) : 
                base(connection, backend, metadataSource)
        {
        }

        /// <summary>
        /// Keeps the default connection name and metadata but takes the backend settings from the
        /// caller. GetBackendConfiguration can supply a fresh object to adjust, so the shared
        /// static one does not need to be changed.
        /// </summary>
        public MyConnection(BackendConfiguration backendConfiguration)
            : base(connectionStringName, backendConfiguration, metadataSource)
        {
        }
		
        /// <summary>
        /// The metadataSource parameter hides the static field of the same name inside this
        /// constructor. As a result, the caller's metadata reaches the base, not the embedded
        /// resource. Only the backend falls back to the shared default.
        /// </summary>
        public MyConnection(string connection, MetadataSource metadataSource)
            : base(connection, backend, metadataSource)
        {
        }
        
        /// <summary>
        /// Passes all three arguments through unchanged, so none of the static defaults is used and
        /// the caller supplies every value.
        /// </summary>
        public MyConnection(string connection,  BackendConfiguration backendConfiguration,  MetadataSource metadataSource)
            : base(connection, backendConfiguration, metadataSource)
        {
        }
        
        

        /// <summary>
        /// Every entity property in this class has this shape. A getter that stores nothing asks
        /// the base context, on each read, for the IQueryable of exactly the type in its generic
        /// argument. Callers then add Where, OrderBy or paging operators to that IQueryable before
        /// enumerating it. A new mapped type would get a property of the same form.
        /// </summary>
        public IQueryable<Sysaza.Client.WinApp.AMPHUR> AMPHURs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.AMPHUR>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.BEFORE_DEMAND> BEFORE_DEMANDs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.BEFORE_DEMAND>();
            }
        }

        /// <summary>
        /// Property names follow no single rule. Most add a plural ending, but this one, like
        /// EXCEPTIONAL142, SD35 and SD1, repeats the type name exactly. The generic argument, not
        /// the property name, decides which entity a query returns.
        /// </summary>
        public IQueryable<Sysaza.Client.WinApp.BEFORE_EXSD43> BEFORE_EXSD43
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.BEFORE_EXSD43>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.BEFORE_KADEE> BEFORE_KADEEs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.BEFORE_KADEE>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.BEFORE_MARKGONG> BEFORE_MARKGONGs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.BEFORE_MARKGONG>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.BEFORE_REGISTGONG> BEFORE_REGISTGONGs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.BEFORE_REGISTGONG>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.DB_SALARY> DB_SALARies
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.DB_SALARY>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.DISTRICT> DISTRICTs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.DISTRICT>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.EXCEPTIONAL> EXCEPTIONALs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.EXCEPTIONAL>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.EXCEPTIONAL142> EXCEPTIONAL142
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.EXCEPTIONAL142>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.EXCEPTIONAL145> EXCEPTIONAL145
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.EXCEPTIONAL145>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.EXCEPTIONAL272> EXCEPTIONAL272
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.EXCEPTIONAL272>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.EXCEPTIONALDEAD> EXCEPTIONALDEADs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.EXCEPTIONALDEAD>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.EXCEPTIONSD9> EXCEPTIONSD9
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.EXCEPTIONSD9>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.GRADUATE> GRADUATEs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.GRADUATE>();
            }
        }

        /// <summary>
        /// H_Children yields H_CHILD objects, so searching the code for the property name will not
        /// match the type name. Look for the generic argument instead.
        /// </summary>
        public IQueryable<Sysaza.Client.WinApp.H_CHILD> H_Children
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.H_CHILD>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.H_EDUCATION> H_EDUCATIONs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.H_EDUCATION>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.H_FAMILY> H_FAMILies
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.H_FAMILY>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.H_GOVFIELD> H_GOVFIELDs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.H_GOVFIELD>();
            }
        }

        /// <summary>
        /// H_INSIGNIa yields H_INSIGNIum objects. The same difference between property and type
        /// names appears further down for TBL_INSIGNIa, SD40DATa, SELECTIONDATa and BASICDATa.
        /// </summary>
        public IQueryable<Sysaza.Client.WinApp.H_INSIGNIum> H_INSIGNIa
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.H_INSIGNIum>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.H_PERSONAL> H_PERSONALs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.H_PERSONAL>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.H_PICTURE> H_PICTUREs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.H_PICTURE>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.H_RANK> H_RANKs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.H_RANK>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.H_SALARY> H_SALARies
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.H_SALARY>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.H_SIBLING> H_SIBLINGs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.H_SIBLING>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.H_WORK> H_WORKs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.H_WORK>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.JTB> JTBs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.JTB>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.LIA_SOI> LIA_SOIs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.LIA_SOI>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.LIA_TROK> LIA_TROKs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.LIA_TROK>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.LIG_POSITION> LIG_POSITIONs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.LIG_POSITION>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.LOG> LOGs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.LOG>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.MARK> MARKs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.MARK>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.MIA_DATA0> MIA_DATA0
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.MIA_DATA0>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.MIG_TOE> MIG_TOEs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.MIG_TOE>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.MIG_TOE_MAIN> MIG_TOE_MAINs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.MIG_TOE_MAIN>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.MIG_UNIT_ARMY> MIG_UNIT_ARMies
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.MIG_UNIT_ARMY>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.MILITARY> MILITARies
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.MILITARY>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.MS_EXCEPTIONAREA> MS_EXCEPTIONAREAs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.MS_EXCEPTIONAREA>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.MS_EXCEPTIONPARTIAL> MS_EXCEPTIONPARTIALs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.MS_EXCEPTIONPARTIAL>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.MS_EXCEPTIONTYPE> MS_EXCEPTIONTYPEs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.MS_EXCEPTIONTYPE>();
            }
        }

        /// <summary>
        /// MS_MOVEIN is a separate type from the MOVEIN returned near the end of the class by
        /// MOVEINs. The two properties query different types, so pick the one whose generic
        /// argument matches the entity needed.
        /// </summary>
        public IQueryable<Sysaza.Client.WinApp.MS_MOVEIN> MS_MOVEINs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.MS_MOVEIN>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.MS_USER> MS_USERs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.MS_USER>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.MTB> MTBs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.MTB>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.NATIONALITY> NATIONALITies
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.NATIONALITY>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.OCCUPATION> OCCUPATIONs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.OCCUPATION>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.PERSONAL> PERSONALs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.PERSONAL>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.PERSONALSELECTION> PERSONALSELECTIONs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.PERSONALSELECTION>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.PICTURE> PICTUREs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.PICTURE>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.POSITION> POSITIONs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.POSITION>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.POSITIONTEAMSELECTION> POSITIONTEAMSELECTIONs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.POSITIONTEAMSELECTION>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.PROVINCE> PROVINCEs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.PROVINCE>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.PROVINCECAPACITY> PROVINCECAPACITies
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.PROVINCECAPACITY>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.RANK> RANKs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.RANK>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.RANK2> RANK2
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.RANK2>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.REGISTRATION> REGISTRATIONs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.REGISTRATION>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.RELIGION> RELIGIONs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.RELIGION>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.ROAD> ROADs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.ROAD>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SALUTATION> SALUTATIONs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SALUTATION>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SCAR> SCARs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SCAR>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SD35> SD35
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SD35>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SD40DATum> SD40DATa
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SD40DATum>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION> SELECTIONs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION_ACCTYPE> SELECTION_ACCTYPEs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_ACCTYPE>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION_AGREEIN> SELECTION_AGREEINs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_AGREEIN>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION_BLACKLABEL> SELECTION_BLACKLABELs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_BLACKLABEL>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION_DUTY> SELECTION_DUTies
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_DUTY>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION_KNOWLEDGE> SELECTION_KNOWLEDGEs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_KNOWLEDGE>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION_MODULATE> SELECTION_MODULATEs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_MODULATE>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION_NODISTRICT> SELECTION_NODISTRICTs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_NODISTRICT>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION_REDLABEL> SELECTION_REDLABELs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_REDLABEL>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION_RESULT> SELECTION_RESULTs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_RESULT>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION_SECTION> SELECTION_SECTIONs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_SECTION>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION_SENDHELP> SELECTION_SENDHELPs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_SENDHELP>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION_SICK> SELECTION_SICKs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_SICK>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION_TIME> SELECTION_TIMEs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_TIME>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SKILL> SKILLs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SKILL>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.TBL_INSIGNIum> TBL_INSIGNIa
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.TBL_INSIGNIum>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.TBL_SALARY> TBL_SALARies
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.TBL_SALARY>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.UNIT> UNITs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.UNIT>();
            }
        }

        /// <summary>
        /// From here on the properties no longer follow the alphabetical order used above. Property
        /// order has no effect on any query, so a new entity property can go anywhere in the class.
        /// </summary>
        public IQueryable<Sysaza.Client.WinApp.SELECTION_TEAM> SELECTION_TEAMs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_TEAM>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION_BOOK43> SELECTION_BOOK43
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_BOOK43>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTIONDATum> SELECTIONDATa
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTIONDATum>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SD1> SD1
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SD1>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SELECTION_USER> SELECTION_USERs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SELECTION_USER>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.SUB_USERPERMISSION> SUB_USERPERMISSIONs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.SUB_USERPERMISSION>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.USERPERMISSION_MENU> USERPERMISSION_MENUs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.USERPERMISSION_MENU>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.USERPERMISSION> USERPERMISSIONs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.USERPERMISSION>();
            }
        }

        public IQueryable<Sysaza.Client.WinApp.BASICDATum> BASICDATa
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.BASICDATum>();
            }
        }

        /// <summary>
        /// MOVEOUTs and MOVEINs below follow the same pattern as the rest. Each read returns the
        /// base GetAll&lt;T&gt;() for its own type, with nothing cached in this class.
        /// </summary>
        public IQueryable<Sysaza.Client.WinApp.MOVEOUT> MOVEOUTs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.MOVEOUT>();
            }
        }
        
        public IQueryable<Sysaza.Client.WinApp.MOVEIN> MOVEINs
        {
            get
            {
                return this.GetAll<Sysaza.Client.WinApp.MOVEIN>();
            }
        }
        
        /// <summary>
        /// Creates a new BackendConfiguration on every call. Only Backend is set; every other
        /// setting keeps the library's default. The static backend field keeps the result of one
        /// call, and callers can call this again to get an independent object to adjust and pass to
        /// a constructor that takes a BackendConfiguration.
        /// </summary>
        public static BackendConfiguration GetBackendConfiguration()
        {
            BackendConfiguration backend = new BackendConfiguration();
            // The Backend string tells OpenAccess which database kind to target. Changing it here
            // changes every context built from the shared static default, as well as every object
            // later obtained from this method.
            backend.Backend = "oracle";

            return backend;
        }
    }

}
