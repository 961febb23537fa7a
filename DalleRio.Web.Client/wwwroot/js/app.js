// JS functions the components call through IJSRuntime
window.dotnetReferences = {};
window.audioPlayers = {};

window.addDotnetReference = (key, reference) => { window.dotnetReferences[key] = reference; };

window.popover = (elementId, contentElementId, closeOnly) => {
    const button = document.getElementById(elementId);
    const content = document.getElementById(contentElementId);
    if (!button || !content) return;
    content.style.display = closeOnly ? 'none' : (content.style.display === 'none' ? 'block' : 'none');
    const confirm = content.querySelector('button');
    if (confirm && !confirm.dataset.bound) {
        confirm.dataset.bound = 'true';
        confirm.addEventListener('click', () => {
            const key = Object.keys(window.dotnetReferences).find(k => elementId.endsWith(k.split('_').pop())) ?? Object.keys(window.dotnetReferences).pop();
            window.dotnetReferences[key]?.invokeMethodAsync('Yes');
        });
    }
};

window.popoverClose = (elementId) => {
    document.querySelectorAll('[id^="popoverContent"]').forEach(e => e.style.display = 'none');
};

window.playAudio = (url) => {
    const audio = window.audioPlayers[url] ?? (window.audioPlayers[url] = new Audio(url));
    audio.play().catch(() => { });
};

window.stopAudio = (url) => {
    const audio = window.audioPlayers[url];
    if (audio) { audio.pause(); audio.currentTime = 0; }
};

window.toggleFullScreen = () => {
    if (!document.fullscreenElement) document.documentElement.requestFullscreen?.().catch(() => { });
    else document.exitFullscreen?.();
};

window.isTouchScreen = () => ('ontouchstart' in window) || navigator.maxTouchPoints > 0;

window.scrollIntoView = (elementId) => document.getElementById(elementId)?.scrollIntoView({ behavior: 'smooth' });

window.searchSettings = (searchText) => {
    const text = (searchText ?? '').toLowerCase();
    const match = [...document.querySelectorAll('[id]')].find(e => text && e.textContent.toLowerCase().includes(text) && e.children.length === 0);
    match?.scrollIntoView({ behavior: 'smooth' });
};

window.ScrollLeft = (elementId, amount) => document.getElementById(elementId)?.scrollBy({ left: -amount, behavior: 'smooth' });
window.ScrollRight = (elementId, amount) => document.getElementById(elementId)?.scrollBy({ left: amount, behavior: 'smooth' });

window.downloadFileFromStream = async (fileName, contentStreamReference) => {
    const arrayBuffer = await contentStreamReference.arrayBuffer();
    const url = URL.createObjectURL(new Blob([arrayBuffer]));
    const anchor = document.createElement('a');
    anchor.href = url;
    anchor.download = fileName ?? '';
    anchor.click();
    anchor.remove();
    URL.revokeObjectURL(url);
};

window.destroyTinyMce = (editorId) => window.tinymce?.get(editorId)?.remove();

window.columnOptionsObserver = {
    observeColumnChanges: (gridId, dotnetReference, states) => {
        const grid = document.getElementById(gridId);
        if (!grid) return;
        new MutationObserver(() => {
            const current = states.map(s => ({ tag: s.tag, hidden: !grid.querySelector('th.' + s.tag) }));
            dotnetReference.invokeMethodAsync('OnColumnOptionsChanged', current);
        }).observe(grid, { childList: true, subtree: true });
    }
};

window.Crop = {
    init: (options, dotnetReference) => {
        const root = document.getElementById(options.id);
        const input = root?.querySelector('.drop-file');
        if (!input) return;
        input.onchange = () => {
            const file = input.files[0];
            if (!file) return;
            const reader = new FileReader();
            reader.onload = () => {
                const image = root.querySelector('.result-image');
                if (image) { image.src = reader.result; image.classList.remove('d-none'); }
                dotnetReference.invokeMethodAsync('OnImageSelectedHandle', reader.result);
            };
            reader.readAsDataURL(file);
        };
    },
    delete: (id) => {
        const image = document.getElementById(id)?.querySelector('.result-image');
        if (image) { image.removeAttribute('src'); image.classList.add('d-none'); }
    }
};

// Maps are drawn as plain SVG: markers, shapes and routes placed by their coordinates.
window.GLOBAL_MAP = { references: {}, SetDotnetReference: (mapId, reference) => { window.GLOBAL_MAP.references[mapId] = reference; } };

window.mapBlazor = (() => {
    const maps = {};
    const get = (mapId) => maps[mapId] ?? (maps[mapId] = { markers: [], lines: [], selected: {} });
    const point = (p) => Array.isArray(p) ? { x: Number(p[0]), y: Number(p[1]) } : { x: Number(p?.x ?? p?.X ?? 0), y: Number(p?.y ?? p?.Y ?? 0) };
    const markerPoint = (m) => point(m.point ?? m.Point ?? m.location ?? m.Location ?? m);
    const draw = (mapId) => {
        const element = document.getElementById(mapId);
        const map = maps[mapId];
        if (!element || !map) return;
        const all = map.markers.map(m => m.p).concat(map.lines.flat());
        // Emptied first, so the picture takes the height its element is given; an element given none keeps 300px.
        element.innerHTML = '';
        if (!all.length) return;
        const xs = all.map(p => p.x), ys = all.map(p => p.y);
        const minX = Math.min(...xs), maxX = Math.max(...xs), minY = Math.min(...ys), maxY = Math.max(...ys);
        const sx = (x) => 20 + (x - minX) / ((maxX - minX) || 1) * 360, sy = (y) => 280 - (y - minY) / ((maxY - minY) || 1) * 260;
        const lines = map.lines.map(l => `<polyline fill="none" stroke="#1976d2" stroke-width="2" points="${l.map(p => sx(p.x) + ',' + sy(p.y)).join(' ')}"/>`).join('');
        const markers = map.markers.map(m => `<circle data-id="${m.id}" cx="${sx(m.p.x)}" cy="${sy(m.p.y)}" r="${map.selected[m.id] ? 9 : 6}" fill="${map.selected[m.id] ?? m.color ?? '#000'}"><title>${m.title ?? ''}</title></circle>`).join('');
        element.innerHTML = `<svg viewBox="0 0 400 300" style="width:100%;height:100%;min-height:${element.clientHeight ? 0 : 300}px;background:#eef2f5">${lines}${markers}</svg>`;
        element.querySelectorAll('circle').forEach(c => c.onclick = () => GLOBAL_MAP.references[mapId]?.invokeMethodAsync('AddSelectedByMap', c.dataset.id));
    };
    const add = (mapId, clear, markers, color) => {
        const map = get(mapId);
        if (clear) map.markers = map.markers.filter(m => m.kind !== color);
        (markers ?? []).forEach(m => map.markers.push({ id: m.id ?? m.Id, p: markerPoint(m), color: m.colorHex ?? m.ColorHex ?? m.color ?? color, title: m.title ?? m.Title ?? '', kind: color }));
        draw(mapId);
    };
    // The stored route's coordinates (GeoJSON, or a router's first route), else the straight line to the route point.
    const routeLine = (from, route, routeData) => {
        let data = routeData;
        try { if (typeof data === 'string') data = JSON.parse(data); } catch { data = null; }
        const coordinates = data?.routes?.[0]?.geometry?.coordinates ?? data?.geometry?.coordinates ?? data?.coordinates ?? data;
        return Array.isArray(coordinates) && coordinates.length > 1 ? coordinates.map(point) : [from, point(route)];
    };
    return {
        create: (mapId, showFullscreen, marker, route, routeData) => {
            const map = get(mapId); map.markers = []; map.lines = [];
            if (route) map.lines.push(routeLine(markerPoint(marker), route, routeData));
            add(mapId, false, [marker], '#000000');
        },
        showMap: (mapId) => draw(mapId),
        // The drawing fits all its markers, so locating a point only redraws it.
        locateTo: (mapId) => draw(mapId),
        drawShape: (mapId, shapeType, shape) => {
            const coordinates = (typeof shape === 'string' ? JSON.parse(shape || '[]') : shape ?? []);
            const flat = (c) => Array.isArray(c) && Array.isArray(c[0]) ? (Array.isArray(c[0][0]) ? c.flatMap(flat) : c) : [];
            get(mapId).lines.push(flat(coordinates.coordinates ?? coordinates).map(point));
            draw(mapId);
        },
        showRoute: (mapId, route, routeData) => { const map = get(mapId); map.lines.push(routeLine(markerPoint(map.markers[0] ?? {}), route, routeData)); draw(mapId); },
        showOptimalRoute: (mapId, coordinates) => { get(mapId).lines = [(coordinates ?? []).map(point)]; draw(mapId); },
        showStreetView: (streetViewId, base64Image) => {
            const element = document.getElementById(streetViewId);
            if (element) element.innerHTML = base64Image ? `<img style="width:100%" src="data:image/jpeg;base64,${base64Image}"/>` : '';
        },
        removeVectorLayer: (mapId) => { get(mapId).lines = []; draw(mapId); },
        addStoreMarker: (mapId, clear, storeMarker) => add(mapId, clear, [storeMarker], '#000000'),
        addCourierMarkers: (mapId, clear, markers) => add(mapId, clear, markers, '#2e7d32'),
        addOrderMarkers: (mapId, clear, markers) => add(mapId, clear, markers, '#1976d2'),
        centerToCurrentVectorLayer: (mapId) => draw(mapId),
        addSelected: (mapId, markerId, colorHex) => { get(mapId).selected[markerId] = colorHex ?? '#ff9800'; draw(mapId); },
        removeSelected: (mapId, markerId, colorHex) => { delete get(mapId).selected[markerId]; draw(mapId); },
        changeColor: (mapId, markerIds, colorHex) => { get(mapId).markers.filter(m => (markerIds ?? []).includes(m.id)).forEach(m => m.color = colorHex); draw(mapId); },
        createHeatmap: (mapId, heatmapData) => add(mapId, true, heatmapData, '#e53935'),
        moveCourier: (mapId, courierId, routeCoordinates, durationInMilliseconds) => {
            const marker = get(mapId).markers.find(m => m.id === courierId);
            const last = (routeCoordinates ?? []).slice(-1)[0];
            if (marker && last) setTimeout(() => { marker.p = point(last); draw(mapId); }, durationInMilliseconds);
        }
    };
})();

// The UI culture chosen by the user; the start reads it back after the reload that follows a change.
window.blazorCulture = {
    get: () => window.localStorage['BlazorCulture'],
    set: (value) => window.localStorage['BlazorCulture'] = value
};
