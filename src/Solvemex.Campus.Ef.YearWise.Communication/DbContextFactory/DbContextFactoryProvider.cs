/*
 * Maps an academic-year key such as "2023-24" or "2023-24_odd" to the matching year-specific EF
 * Core context resolved from dependency injection. GetYearDatabaseContext compares the key against
 * each known string and hands off to a private helper per context type; every helper asks the
 * injected IServiceProvider for its concrete type, casts the result and throws if nothing is
 * registered. The only stored state is that provider, so each context's lifetime and sharing
 * follow how it was registered there. Adding a year takes three matching pieces: a context class,
 * its registration, and a key line plus helper here.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using Solvemex.Campus.Ef.YearWise.Communication.DbContextFactory.Contexts;
using Solvemex.CampusErp.Ef.YearWise.DbContextFactory.Contexts;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Context;

namespace Solvemex.CampusErp.Ef.YearWise.DbContextFactory
{
    /// <summary>
    /// Implements the interface's single lookup; all knowledge of which keys exist and which type
    /// each maps to lives in the method below.
    /// </summary>
    public class DbContextFactoryProvider : IDbContextFactoryProvider
    {
        /// <summary>
        /// Set once and read by every helper; nothing else is stored, so the class keeps no
        /// per-call state.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Takes the container rather than the contexts themselves, so a context is only resolved
        /// when a key asks for it, not all at construction.
        /// </summary>
        public DbContextFactoryProvider(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }
        /// <summary>
        /// Matching is exact, case-sensitive string equality: "2023-24" matches, while "2023-24 "
        /// with a trailing space or "2023_24" with an underscore falls through to the throw. Keys
        /// put a hyphen between the years although type names use underscores. A null year matches
        /// nothing and reaches the throw, whose message then shows empty parentheses because
        /// concatenating null adds no text.
        /// </summary>
        public YearWiseDbContext GetYearDatabaseContext(string year)
        {

            // All keys are distinct, so the order of these checks changes no result, only how many
            // comparisons run before a hit; the newest years are tested first.
            if (year == "2027-28") { return Get_DbYearContext_2027_28(); }
            if (year == "2026-27") { return Get_DbYearContext_2026_27(); }
            if (year == "2025-26") { return Get_DbYearContext_2025_26(); }
            if (year == "2024-25") { return Get_DBYearContext_2024_25(); }
            if (year == "2023-24") { return Get_DBYearContext_2023_24(); }
            if (year == "2022-23") { return Get_DbYearContext_2022_23(); }
            if (year == "2021-22") { return Get_DbYearContext_2021_22(); }
            if (year == "2020-21") { return Get_DbYearContext_2020_21(); }
            if (year == "2019-20") { return Get_DbYearContext_2019_20(); }
            if (year == "2018-19") { return Get_DbYearContext_2018_19(); }
            if (year == "2017-18") { return Get_DbYearContext_2017_18(); }
            if (year == "2016-17") { return Get_DbYearContext_2016_17(); }
            if (year == "2015-16") { return Get_DbYearContext_2015_16(); }
            if (year == "2014-15") { return Get_DBYearContext_2014_15(); }
            if (year == "2013-14") { return Get_DBYearContext_2013_14(); }
            // Split keys add a suffix after the year, so "2022-23_odd" reaches
            // DbYearContext_2022_23_odd; only 2021-22 through 2024-25 have them, and
            // "2025-26_even" throws.
            if (year == "2024-25_even") { return Get_DBYearContext_2024_25_even(); }
            if (year == "2024-25_odd") { return Get_DBYearContext_2024_25_odd(); }
            if (year == "2023-24_even") { return Get_DBYearContext_2023_24_even(); }
            if (year == "2023-24_odd") { return Get_DBYearContext_2023_24_odd(); }
            if (year == "2022-23_even") { return Get_DbYearContext_2022_23_even(); }
            if (year == "2022-23_odd") { return Get_DbYearContext_2022_23_odd(); }
            if (year == "2021-22_even") { return Get_DbYearContext_2021_22_even(); }
            if (year == "2021-22_odd") { return Get_DbYearContext_2021_22_odd(); }

            // Both an unknown key here and a missing registration in a helper throw
            // System.Exception, so callers can tell them apart only by the message text.
            throw new Exception("Wrong DB (" + year + ")");
        }

        /// <summary>
        /// Every helper follows this pattern: ask the provider for the exact concrete type, return
        /// it cast, or throw naming the type. Lookup is by concrete type, so a context registered
        /// only as YearWiseDbContext or under another service type is not found.
        /// </summary>
        private DbYearContext_2027_28 Get_DbYearContext_2027_28()
        {
            // GetService returns null instead of throwing when the type has no registration, which
            // is why the null test follows.
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2027_28));
            if (_info != null)
            {
                // The returned context is not disposed here; its lifetime follows its registration
                // in the container.
                return (DbYearContext_2027_28)_info;
            }
            // Reached when the container has no registration for this type, so a key recognized
            // above can still fail at runtime.
            throw new Exception("DbYearContext_2027_28 is not registered");
        }

        private DbYearContext_2026_27 Get_DbYearContext_2026_27()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2026_27));
            if (_info != null)
            {
                return (DbYearContext_2026_27)_info;
            }
            throw new Exception("DbYearContext_2026_27 is not registered");
        }

        private DbYearContext_2025_26 Get_DbYearContext_2025_26()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2025_26));
            if (_info != null)
            {
                return (DbYearContext_2025_26)_info;
            }
            throw new Exception("DbYearContext_2025_26 is not registered");
        }
        /// <summary>
        /// Resolves DbYearContext_2024_25 for the "2024-25" key; like its siblings it throws when
        /// that type is not registered.
        /// </summary>
        private DbYearContext_2024_25 Get_DBYearContext_2024_25()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2024_25));
            if (_info != null)
            {
                return (DbYearContext_2024_25)_info;
            }
            throw new Exception("DbYearContext_2024_25 is not registered");
        }

        private DbYearContext_2023_24 Get_DBYearContext_2023_24()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2023_24));
            if (_info != null)
            {
                return (DbYearContext_2023_24)_info;
            }
            throw new Exception("DbYearContext_2023_24 is not registered");
        }
        private DbYearContext_2022_23 Get_DbYearContext_2022_23()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2022_23));
            if (_info != null)
            {
                return (DbYearContext_2022_23)_info;
            }
            throw new Exception("DbYearContext_2022_23 is not registered");
        }

        private DbYearContext_2021_22 Get_DbYearContext_2021_22()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2021_22));
            if (_info != null)
            {
                return (DbYearContext_2021_22)_info;
            }
            throw new Exception("DbYearContext_2021_22 is not registered");
        }
        private DbYearContext_2020_21 Get_DbYearContext_2020_21()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2020_21));
            if (_info != null)
            {
                return (DbYearContext_2020_21)_info;
            }
            throw new Exception("DbYearContext_2020_21 is not registered");
        }

        private DbYearContext_2019_20 Get_DbYearContext_2019_20()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2019_20));
            if (_info != null)
            {
                return (DbYearContext_2019_20)_info;
            }
            throw new Exception("DbYearContext_2019_20 is not registered");
        }

        private DbYearContext_2018_19 Get_DbYearContext_2018_19()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2018_19));
            if (_info != null)
            {
                return (DbYearContext_2018_19)_info;
            }
            throw new Exception("DbYearContext_2018_19 is not registered");
        }

        private DbYearContext_2017_18 Get_DbYearContext_2017_18()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2017_18));
            if (_info != null)
            {
                return (DbYearContext_2017_18)_info;
            }
            throw new Exception("DbYearContext_2017_18 is not registered");
        }

        private DbYearContext_2016_17 Get_DbYearContext_2016_17()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2016_17));
            if (_info != null)
            {
                return (DbYearContext_2016_17)_info;
            }
            throw new Exception("DbYearContext_2016_17 is not registered");
        }

        private DbYearContext_2015_16 Get_DbYearContext_2015_16()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2015_16));
            if (_info != null)
            {
                return (DbYearContext_2015_16)_info;
            }
            throw new Exception("DbYearContext_2015_16 is not registered");
        }
        private DbYearContext_2014_15 Get_DBYearContext_2014_15()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2014_15));
            if (_info != null)
            {
                return (DbYearContext_2014_15)_info;
            }
            throw new Exception("DbYearContext_2014_15 is not registered");
        }
        /// <summary>
        /// Oldest single-year helper; keys earlier than "2013-14" have no helper and are rejected
        /// by the lookup's final throw.
        /// </summary>
        private DbYearContext_2013_14 Get_DBYearContext_2013_14()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2013_14));
            if (_info != null)
            {
                return (DbYearContext_2013_14)_info;
            }
            throw new Exception("DbYearContext_2013_14 is not registered");
        }

        /// <summary>
        /// The odd and even helpers mirror the single-year ones; each half-year context is a
        /// separate type and registration, so registering the plain year alone does not make its
        /// _odd or _even key work.
        /// </summary>
        private DbYearContext_2024_25_odd Get_DBYearContext_2024_25_odd()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2024_25_odd));
            if (_info != null)
            {
                return (DbYearContext_2024_25_odd)_info;
            }
            throw new Exception("DbYearContext_2024_25_odd is not registered");
        }

        private DbYearContext_2024_25_even Get_DBYearContext_2024_25_even()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2024_25_even));
            if (_info != null)
            {
                return (DbYearContext_2024_25_even)_info;
            }
            throw new Exception("DbYearContext_2024_25_even is not registered");
        }

        private DbYearContext_2023_24_odd Get_DBYearContext_2023_24_odd()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2023_24_odd));
            if (_info != null)
            {
                return (DbYearContext_2023_24_odd)_info;
            }
            throw new Exception("DbYearContext_2023_24_odd is not registered");
        }

        private DbYearContext_2023_24_even Get_DBYearContext_2023_24_even()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2023_24_even));
            if (_info != null)
            {
                return (DbYearContext_2023_24_even)_info;
            }
            throw new Exception("DbYearContext_2023_24_even is not registered");
        }

        private DbYearContext_2022_23_odd Get_DbYearContext_2022_23_odd()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2022_23_odd));
            if (_info != null)
            {
                return (DbYearContext_2022_23_odd)_info;
            }
            throw new Exception("DbYearContext_2022_23_odd is not registered");
        }

        private DbYearContext_2022_23_even Get_DbYearContext_2022_23_even()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2022_23_even));
            if (_info != null)
            {
                return (DbYearContext_2022_23_even)_info;
            }
            throw new Exception("DbYearContext_2022_23_even is not registered");
        }

        private DbYearContext_2021_22_odd Get_DbYearContext_2021_22_odd()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2021_22_odd));
            if (_info != null)
            {
                return (DbYearContext_2021_22_odd)_info;
            }
            throw new Exception("DbYearContext_2021_22_odd is not registered");
        }

        /// <summary>
        /// Last helper, reached by the "2021-22_even" key; as with the others, a missing
        /// registration surfaces as an exception naming DbYearContext_2021_22_even.
        /// </summary>
        private DbYearContext_2021_22_even Get_DbYearContext_2021_22_even()
        {
            object _info = _serviceProvider.GetService(typeof(DbYearContext_2021_22_even));
            if (_info != null)
            {
                return (DbYearContext_2021_22_even)_info;
            }
            throw new Exception("DbYearContext_2021_22_even is not registered");
        }
    }
}
