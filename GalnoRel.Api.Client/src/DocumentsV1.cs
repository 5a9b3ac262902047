using GalnoRel.Dto;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace GalnoRel.Api.Client.Classes
{
    public class DocumentsV1
    {
        private readonly Client Client;
        private readonly string Path;

        public DocumentsV1(Client client)
        {
            Client = client ?? throw new System.ArgumentNullException(nameof(client));
            Path = "/V1/Documents/";
        }

        /// <summary>
        /// Lists documents by category
        /// </summary>
        /// <param name="categoryId">Category identifier</param>
        /// <param name="Select">Select</param>
        /// <param name="Filter">Filter</param>
        /// <param name="OrderBy">Order By</param>
        /// <param name="Skip">The number of items to skip</param>
        /// <param name="Top">The number of items to return</param>
        public async Task<PageableResponse<DocumentDto>> ListByCategory(int categoryId, string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<DocumentDto>>(Path + "ListByCategory?" + "categoryId=" + categoryId, true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// Lists document categories
        /// </summary>
        /// <param name="Select">Select</param>
        /// <param name="Filter">Filter</param>
        /// <param name="OrderBy">Order By</param>
        /// <param name="Skip">The number of items to skip</param>
        /// <param name="Top">The number of items to return</param>
        public async Task<PageableResponse<DocumentCategoryDto>> ListDocumentCategories(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<DocumentCategoryDto>>(Path + "ListDocumentCategories", true, select, filter, orderBy, skip, top);
        }

        /// <summary>
        /// Update or create a DocumentCategory
        /// </summary>
        /// <param name="body">Category to be upserted</param>
        public async Task<DocumentCategoryDto> InsertOrUpdateDocumentCategory(DocumentCategoryDto body)
        {
            return (await Client.Post<BaseResponse<DocumentCategoryDto>>(Path + "InsertOrUpdateDocumentCategory", body, true)).Result;
        }

        /// <summary>
        /// Updates list of DocumentCategoryDto
        /// </summary>
        /// <param name="body">List of Document Categories</param>
        public async Task UpdateDocumentCategories(DocumentCategoryDto[] body)
        {
            await Client.Post(Path + "UpdateDocumentCategories", body, true);
        }

        /// <summary>
        /// Gets a document category by identifier
        /// </summary>
        /// <param name="id">Category identifier</param>
        public async Task<DocumentCategoryDto> GetDocumentCategory(int id)
        {
            return (await Client.Get<BaseResponse<DocumentCategoryDto>>(Path + "GetDocumentCategory?" + "id=" + id, true)).Result;
        }

        /// <summary>
        /// Deletes a document category
        /// </summary>
        /// <param name="id">Category identifier</param>
        public async Task DeleteDocumentCategory(int? id = null)
        {
            await Client.Delete(Path + "DeleteDocumentCategory?" + "id=" + id, true);
        }

        /// <summary>
        /// Gets a documents links by document identifier
        /// </summary>
        /// <param name="documentId">Document identifier</param>
        public async Task<IEnumerable<DocumentLinkDto>> ListDocumentLinks(int documentId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<DocumentLinkDto>>>(Path + "ListDocumentLinks?" + "documentId=" + documentId, true)).Result;
        }

        /// <summary>
        /// Updates links associated with a document
        /// </summary>
        /// <param name="body">Update document links dto</param>
        public async Task UpdateDocumentLinks(UpdateDocumentLinksDto body)
        {
            await Client.Post(Path + "UpdateDocumentLinks", body, true);
        }

        /// <summary>
        /// Creates a document resource, returns the resource access url and uri
        /// </summary>
        /// <param name="body">Resource Dto</param>
        public async Task<CreatedDocumentDto> UploadDocument(UploadDocumentDto body)
        {
            return (await Client.Post<BaseResponse<CreatedDocumentDto>>(Path + "UploadDocument", body, true)).Result;
        }

        /// <summary>
        /// Gets document resource access token
        /// </summary>
        /// <param name="documentId">Resource identifier</param>
        /// <param name="requireWrite">Require write access</param>
        public async Task<string> RequestResourceAccessToken(int documentId, bool requireWrite)
        {
            return (await Client.Get<BaseResponse<string>>(Path + "RequestResourceAccessToken?" + "documentId=" + documentId + "&" + "requireWrite=" + requireWrite, true)).Result;
        }

        /// <summary>
        /// Returns a list of documents categories with documents associated with the user's organization
        /// </summary>
        /// <param name="organizationId">Organization identifier</param>
        public async Task<IEnumerable<DocumentCategoriesWithDocumentsDto>> ListDocumentsByOrganization(int organizationId)
        {
            return (await Client.Get<BaseResponse<IEnumerable<DocumentCategoriesWithDocumentsDto>>>(Path + "ListDocumentsByOrganization?" + "organizationId=" + organizationId, true)).Result;
        }

        /// <summary>
        /// Upsert a new document 
        /// </summary>
        /// <param name="body">Upsert a set of documents</param>
        public async Task<IEnumerable<DocumentDto>> Upsert(DocumentDto[] body)
        {
            return (await Client.Post<BaseResponse<IEnumerable<DocumentDto>>>(Path + "Upsert", body, true)).Result;
        }

        /// <summary>
        /// Delete document 
        /// </summary>
        /// <param name="body">Deletes a set of documents</param>
        public async Task Delete(DocumentDto[] body)
        {
            await Client.Delete(Path + "Delete", body, true);
        }

        /// <summary>
        /// Deletes a document by identifier
        /// </summary>
        /// <param name="Id">Document identifier</param>
        public async Task DeleteByIds(int? id = null)
        {
            await Client.Delete(Path + "DeleteByIds?" + "id=" + id, true);
        }

        /// <summary>
        /// Gets a document by identifier
        /// </summary>
        /// <param name="Id">Document identifier</param>
        public async Task<DocumentDto> Get(int id)
        {
            return (await Client.Get<BaseResponse<DocumentDto>>(Path + "Get?" + "id=" + id, true)).Result;
        }

        /// <summary>
        /// Lists documents
        /// </summary>
        /// <param name="Select">Select</param>
        /// <param name="Filter">Filter</param>
        /// <param name="OrderBy">Order By</param>
        /// <param name="Skip">The number of items to skip</param>
        /// <param name="Top">The number of items to return</param>
        public async Task<PageableResponse<DocumentDto>> List(string[] select = null, string filter = null, string[] orderBy = null, int? skip = null, int? top = null)
        {
            return await Client.Get<PageableResponse<DocumentDto>>(Path + "List", true, select, filter, orderBy, skip, top);
        }
    }
}
