/*
 * Generic base repository that reads and writes models derived from BaseModel, with every
 * operation passed as an async callback to DataManager.DatabaseAction, which supplies the
 * connection. An Id of 0 marks a model not yet stored: the Post overloads insert such models and
 * update all others. Insert instead uses insert-or-replace for every model. Subclasses get
 * DataManager and Settings for their own queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Localization;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Newtonsoft.Json;

using Vallevia.Prisavio.Core.Models;

namespace Vallevia.Prisavio.Core.Data
{
    using System.Net.Http.Headers;

    public abstract class Repository<T> : IRepository<T> where T:BaseModel, new()
	{
	    protected readonly IDataManager DataManager;

        protected ISettings Settings { get; private set; }

		protected Repository (ISettings settings, IDataManager dataManager)
		{
		    Settings = settings;
		    DataManager = dataManager;
		}

        public IMvxLanguageBinder TextSource
        {
            // Each read builds a new binder, passing null for both constructor arguments.
            get { return new MvxLanguageBinder(null, null); }
        }

		public virtual async Task<IList<T>> Get()
		{
		    return await DataManager.DatabaseAction(async conn => await conn.Table<T>().ToListAsync());
		}

        public virtual async Task<T> Get(int id)
        {
            // Gives null when no row has this id, since FirstOrDefaultAsync finds no match.
            return await DataManager.DatabaseAction(async conn => await conn.Table<T>().Where(i => i.Id == id).FirstOrDefaultAsync());
        }


	    public virtual async Task<T> Post(T model)
	    {
	        return await DataManager.DatabaseAction(async conn =>
	            {
		            // The same instance is returned after the insert, so callers see whatever Id
		            // the insert gave it.
		            if (model.Id == 0)
		            {
						await conn.InsertAsync(model);
		            }
		            else
		            {
						await conn.UpdateAsync(model);
		            }

	                return model;
	            }
	        );
	    }

	    public virtual async Task<List<T>> Insert(List<T> models)
	    {
	        return await DataManager.DatabaseAction(async conn =>
	            {
	                // Chooses per row by key, not by Id, so rows whose key already exists are
	                // overwritten.
	                await conn.InsertOrReplaceAllAsync(models);
	                return models;
	            }
	        );
	    }
		
	    public virtual async Task<List<T>> Post(List<T> models)
	    {
	        return await DataManager.DatabaseAction(async conn =>
	            {
	                // For Ids 0, 0 and 7, the two new models go in one batch insert and the model
	                // with Id 7 is updated on its own.
	                await conn.InsertAllAsync(models.Where(x => x.Id == 0).ToList());
	                foreach (var model in models.Where(x => x.Id != 0).ToList())
	                {
	                    await conn.UpdateAsync(model);
	                }

	                return models;
	            }
	        );
	    }

	    public virtual async Task<List<T>> Post(List<T> models, CancellationToken cancellationToken)
	    {
	        return await DataManager.DatabaseAction(async conn =>
	        {
                try
                {
                    await conn.InsertAllAsync(models.Where(x => x.Id == 0).ToList(), cancellationToken);
                    foreach (var model in models.Where(x => x.Id != 0).ToList())
                    {
                        await conn.UpdateAsync(model, cancellationToken);
                    }
                }
	            catch (TaskCanceledException)
	            {
	                // Cancellation is only traced, and the list is still returned as on success.
	                Mvx.Trace("DatabasePostException: Task was cancelled");
	            }

	            return models;
	        });
	    }

	    public async Task Delete(T model)
	    {
	        await DataManager.DatabaseAction(async conn => await conn.DeleteAsync(model));
	    }

        public async Task Delete(List<T> models)
        {
            await DataManager.DatabaseAction(async conn =>
                {
                    // Rows are deleted one call at a time, in list order.
                    foreach (var model in models)
                    {
                        await conn.DeleteAsync(model);
                    }

                    return models;
                }
            );
        }
	}
}
