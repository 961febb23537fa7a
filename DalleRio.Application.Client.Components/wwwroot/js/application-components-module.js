export function getCookies() {
    return document.cookie;
}

// Expires counts days from now; a negative count expires the cookie.
export function setCookie(key, value, expires, path, sameSite, domain) {
    let cookie = `${key}=${encodeURIComponent(value)}; expires=${new Date(Date.now() + expires * 864e5).toUTCString()}; path=${path || '/'}`;
    if (sameSite) cookie += `; samesite=${sameSite}`;
    if (domain) cookie += `; domain=${domain}`;
    document.cookie = cookie;
}
