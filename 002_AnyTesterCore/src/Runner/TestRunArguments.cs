/*
 * Holds the options for a single test run and, in the derived class, for a batch run whose results
 * go into a subfolder created on demand.
 */
using AnyTester.SeleniumApi;
using System.IO;

namespace AnyTester.Core.Runner {
	
	/// <summary>
	/// Description of TestRunArguments.
	/// </summary>
	public class TestRunArguments {
        // atttributes
        public bool AddAssertToElements { get; set; }

        public IxroraSeleniumOnErrorAction OnErrorAction { get; set; }

        public string PropertiesFilePath { get; set; }

        /// <summary>
        /// Virtual so that the batch arguments can redirect results into a per-run subfolder.
        /// </summary>
        public virtual string ResultsFolder { get; set; }
		
		public TestRunArguments() {
			
		}
	}
	
	/// <summary>
	/// Description of TestsRunArguments.
	/// </summary>
	public class TestsRunArguments : TestRunArguments {
		#region _run ATTR
		private TestsRun _run;
		#endregion
		#region CheckForDependencies PROP
		public bool CheckForDependencies { get; set;}
		#endregion
		#region ParallelTestsLimit PROP
		public int ParallelTestsLimit { get; set; }
		#endregion
		#region ResultsFolder
		public override string ResultsFolder {
			get {
				// Combines the base folder with the run's FileNameWithoutExtension; for example,
				// "C:\Results" and "Smoke" give "C:\Results\Smoke". The folder is created if it is
				// missing, so reading this property has a side effect. A null base folder makes
				// Path.Combine throw.
				string path = Path.Combine(base.ResultsFolder, this._run.FileNameWithoutExtension);
				if (!Directory.Exists(path))
					Directory.CreateDirectory(path);
				
				return path;
			}
			set {
				base.ResultsFolder = value;
			}
		}
		#endregion
		#region SvnRevision
		public string SvnRevision { get; set; }
		#endregion
		
		/// <summary>
		/// A run is required because the ResultsFolder getter uses it.
		/// </summary>
		public TestsRunArguments(TestsRun run) {
			if (run == null)
				throw new System.ArgumentNullException("run");
			_run = run;
		}
	}
}
