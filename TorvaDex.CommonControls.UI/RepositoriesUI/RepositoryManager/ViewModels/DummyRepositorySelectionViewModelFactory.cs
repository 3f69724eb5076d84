/*
 * Builds a ConfigurationSelectionViewModel<T> for a work mode, passing through the caller's event
 * aggregator, default-list factory and config checker and filling every other dependency with
 * Dummy repository types. One repository and one repository factory are created and handed both to
 * the helper providers and to the view model, so they all work on the same instances. Both string
 * arguments are string.Empty.
 */
using System.Collections.Generic;
using TorvaDex.Common.ValueProviders.Interfaces;
using TorvaDex.CommonControls.UI.RepositoriesUI.RepositoryManager.Services;
using TorvaDex.Repository.Common;
using TorvaDex.Repository.Configuration;
using TorvaDex.Repository.Data.Factory.Implemantations;
using TorvaDex.Repository.Data.Factory.Interfaces;
using TorvaDex.Repository.Repositories.Implementations;
using TorvaDex.Repository.Repositories.Interfaces;
using Prism.Events;

namespace TorvaDex.CommonControls.UI.RepositoriesUI.RepositoryManager.ViewModels {
    public class DummyRepositorySelectionViewModelFactory<T> where T : class, IXmlConfiguration {
        /// <summary>
        /// The factory holds no fields, so each call builds a fresh, independent set of repository
        /// objects.
        /// </summary>
        public ConfigurationSelectionViewModel<T> ConstructSelectionViewModel(WorkMode mode,
                                                                              IEventAggregator eventAggregator,
                                                                              IFactory<List<T>> defaultRepProvider,
                                                                              IValueProvider<List<DeserializedObjectFromFile<T>>,
                                                                                  List<DeserializedObjectFromFile<T>>>
                                                                                  availableConfigsChecker) {

            IDirectoryRepository<T> rep = new DummyDirectoryRepository<T>( );
            IFactory<IRepository<T>, string>
                repFactory = new DummyRepositoryFactory<T>( );
            // Gets an empty string as its first argument and reuses repFactory rather than a new
            // factory.
            IProviderAsync<List<DeserializedObjectFromFile<T>>>
                availableConfigsProvider = new AvailableConfigsProvider<T>(string.Empty, repFactory);
            // Uses its own DummyRepositoryFactory typed for CurrentRepository, separate from
            // repFactory, while sharing rep.
            CurrentRepositoryProvider<T> currentRepositoryProvider
                = new CurrentRepositoryProvider<T>(rep, new DummyRepositoryFactory<CurrentRepository>( ) );
            
           // The view model receives rep and repFactory again, the same objects already given to
           // the providers above.
           return new ConfigurationSelectionViewModel<T>(
                mode, eventAggregator,
                string.Empty,
                    currentRepositoryProvider,
                    availableConfigsProvider
                , availableConfigsChecker
                , defaultRepProvider,
                rep,
                repFactory);
        }
    }
}
